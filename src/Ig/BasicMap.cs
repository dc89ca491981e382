/*
 * Base type for material channels that carry an optional texture under "map".
 */
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class BasicMap
	{
		[JsonProperty("map")]
		public TextureMap Map { get; set; }
	}
}
