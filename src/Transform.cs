/*
 * Position, quaternion rotation and scale. Each is null when its key is absent, and there is no
 * identity default.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class Transform
	{
		[JsonProperty("position")]
		public Vector Position { get; set; }

		[JsonProperty("rotation")]
		public Quaternion Rotation { get; set; }

		[JsonProperty("scale")]
		public Vector Scale { get; set; }
	}
}
