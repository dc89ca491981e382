using Newtonsoft.Json;

namespace OpenConfiguration
{
	/// <summary>
	/// RGB channels as doubles; the shown code sets no range and no defaults beyond zero.
	/// </summary>
	public class Color
	{
		[JsonProperty("red")]
		public double Red { get; set; }

		[JsonProperty("green")]
		public double Green { get; set; }

		[JsonProperty("blue")]
		public double Blue { get; set; }
	}
}
