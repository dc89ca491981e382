/*
 * Offsets, rotation and scale along S and T that a component applies to its texture coordinates.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class GeometryMapping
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
		/// Scale starts at 1, so a mapping without scale keys keeps 1 rather than 0; translations
		/// and rotation stay 0.
		/// </summary>
		public GeometryMapping()
		{
			ScaleS = ScaleT = 1;
		}
	}
}
