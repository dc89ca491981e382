/*
 * A texture reference: a format string such as the PNG or JPEG constant, the map itself as a
 * string, and an optional TextureMapping.
 */
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class TextureMap
	{
		public const string Png = "PNG";
		public const string Jpeg = "JPEG";

		[JsonProperty("mapFormat")]
		public string MapFormat { get; set; }

		[JsonProperty("map")]
		public string Map { get; set; }

		[JsonProperty("mapping")]
		public TextureMapping Mapping { get; set; }
	}
}
