/*
 * A material's channels: diffuse, specular and emission as color maps; normal and roughness as
 * texture-only maps; alpha as a value map; two delta textures; and a texture mapping. Shininess is
 * a plain double and is 0 when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class Material
	{
		/// <summary>
		/// Names available as parameter or flag values; this library does not use them itself.
		/// </summary>
		public const string DoNotRescale = "DoNotRescale";
		public const string Overlay = "Overlay";

		[JsonProperty("diffuse")]
		public ColorMap Diffuse { get; set; }

		[JsonProperty("specular")]
		public ColorMap Specular { get; set; }

		[JsonProperty("shininess")]
		public double Shininess { get; set; }

		[JsonProperty("emission")]
		public ColorMap Emission { get; set; }

		[JsonProperty("normal")]
		public BasicMap Normal { get; set; }

		[JsonProperty("roughness")]
		public BasicMap Roughness { get; set; }

		[JsonProperty("alpha")]
		public ValueMap Alpha { get; set; }

		[JsonProperty("diffuseDelta")]
		public TextureMap DiffuseDelta { get; set; }

		[JsonProperty("roughnessDelta")]
		public TextureMap RoughnessDelta { get; set; }

		[JsonProperty("mapping")]
		public TextureMapping Mapping { get; set; }

		/// <summary>
		/// Parameters and Taxonomy both take any JSON value as object. Taxonomy is a public field
		/// rather than a property, and Newtonsoft.Json still reads and writes it.
		/// </summary>
		[JsonProperty("parameters")]
		public Dictionary<string, object> Parameters { get; set; }

		[JsonProperty("taxonomy")]
		public Dictionary<string, object> Taxonomy;
	}
}
