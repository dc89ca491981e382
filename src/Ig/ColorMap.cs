/*
 * A material channel with a texture map plus an RGB Color, which is null when "color" is absent.
 */
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class ColorMap : BasicMap
	{
		[JsonProperty("color")]
		public Color Color { get; set; }
	}
}
