/*
 * Holds the two points that set a view: where the camera looks from and where it looks at.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class Camera
	{
		[JsonProperty("lookAt")]
		public Vector Lookat { get; set; }

		[JsonProperty("lookFrom")]
		public Vector LookFrom { get; set; }
	}
}
