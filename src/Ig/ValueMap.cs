/*
 * A material channel with a texture map plus a scalar Value, which is 0 when absent.
 */
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class ValueMap : BasicMap
	{
		[JsonProperty("value")]
		public double Value { get; set; }
	}
}
