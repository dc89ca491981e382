using Newtonsoft.Json;

namespace OpenConfiguration
{
	/// <summary>
	/// RGB channels as doubles, with no set range; each is zero when absent.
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
