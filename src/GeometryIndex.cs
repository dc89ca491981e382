/*
 * A standalone set of geometries with the same basePath, hashes and geometries fields as Scene,
 * mapping each key to a Geometry entry.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class GeometryIndex
	{
		[JsonProperty("basePath")]
		public string BasePath { get; set; }

		[JsonProperty("hashes")]
		public Dictionary<string, string> Hashes { get; set; }

		[JsonProperty("geometries")]
		public Dictionary<string, Geometry> Geometries { get; set; }
	}
}
