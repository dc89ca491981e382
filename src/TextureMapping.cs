/*
 * Has the same shape as GeometryMapping. Texture maps and materials use it to place textures along
 * S and T.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class TextureMapping
	{
		[JsonProperty("translationS")]
		public double TranslationS { get; set; }

		[JsonProperty("translationT")]
		public double TranslationT { get; set; }

		[JsonProperty("rotation")]
		public double Rotation { get; set; }

		[JsonProperty("scaleS")]
		public double ScaleS { get; set; }

		[JsonProperty("scaleT")]
		public double ScaleT { get; set; }

		/// <summary>
		/// ScaleS and ScaleT start at 1, so absent scale keys give 1 rather than 0; translations
		/// and rotation stay 0.
		/// </summary>
		public TextureMapping()
		{
			ScaleS = ScaleT = 1;
		}
	}
}
