/*
 * Root of a configuration document. It holds the format, creator and representations, a catalog
 * tree, scripts, inline geometries and materials with their hashes, string maps to geometry and
 * material indexes, a camera and the products. Status starts at Ok.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class Scene
	{
		public const string FormatPrefix = "OpenConfiguration_";
		public const string Standard = "Standard";
		public const string CadBim = "CAD_BIM";
		public const string Photo = "Photo";

		[JsonProperty("format")]
		public string Format { get; set; }

		[JsonProperty("creator")]
		public string Creator { get; set; }

		[JsonProperty("representations")]
		public string[] Representations { get; set; }

		[JsonProperty("configurationId")]
		public string ConfigurationId { get; set; }

		[JsonProperty("catalog")]
		public CatalogEntry[] Catalog { get; set; }

		[JsonProperty("basePath")]
		public string BasePath { get; set; }

		[JsonProperty("hashes")]
		public Dictionary<string, string> Hashes { get; set; }

		[JsonProperty("scripts")]
		public Script[] Scripts { get; set; }

		[JsonProperty("geometries")]
		public Dictionary<string, Geometry> Geometries { get; set; }

		[JsonProperty("geometryIndexes")]
		public Dictionary<string, string> GeometryIndexes { get; set; }

		[JsonProperty("materials")]
		public Dictionary<string, Material> Materials { get; set; }

		[JsonProperty("materialIndexes")]
		public Dictionary<string, string> MaterialIndexes { get; set; }

		/// <summary>
		/// Camera has no JsonProperty attribute, so Newtonsoft.Json writes it under the name
		/// "Camera". Keys are matched case-insensitively on reading, so "camera" is accepted too.
		/// </summary>
		public Camera Camera { get; set; }

		[JsonProperty("products")]
		public Product[] Products { get; set; }

		/// <summary>
		/// Setup replaces Hashes, Geometries and Materials with new empty dictionaries, so any
		/// entries added before the call are lost. The index maps, scripts, catalog and products
		/// keep their values.
		/// </summary>
		public void Setup()
		{
			Hashes			= new Dictionary<string, string>();
			Geometries		= new Dictionary<string, Geometry>();
			Materials		= new Dictionary<string, Material>();
		}

		[JsonProperty("status")]
		public Status Status { get; set; } = new Status();
	}
}
