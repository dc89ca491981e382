/*
 * A standalone set of materials with the same basePath, hashes and materials fields as Scene,
 * mapping each key to a Material.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class MaterialIndex
	{
		[JsonProperty("basePath")]
		public string BasePath { get; set; }

		[JsonProperty("hashes")]
		public Dictionary<string, string> Hashes { get; set; }

		[JsonProperty("materials")]
		public Dictionary<string, Material> Materials { get; set; }
	}
}
