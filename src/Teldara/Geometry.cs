/*
 * A geometry given as a part name with string parameters, whereas Ig.Geometry's parameters accept
 * any JSON value.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OpenConfiguration.Teldara
{
	public class Geometry
	{
		[JsonProperty("part")]
		public string Part { get; set; }

		[JsonProperty("parameters")]
		public Dictionary<string, string> Parameters { get; set; }
	}
}
