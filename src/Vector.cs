/*
 * A point or direction with three double components, each 0 when its key is absent.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class Vector
	{
		[JsonProperty("x")]
		public double X { get; set; }

		[JsonProperty("y")]
		public double Y { get; set; }

		[JsonProperty("z")]
		public double Z { get; set; }
	}
}
