/*
 * A script reference with a name, a mode, a version string and a path. RunTime is false when the
 * key is absent.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class Script
	{
		public const string Interactor = "Interactor";

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("mode")]
		public string Mode { get; set; }

		[JsonProperty("version")]
		public string Version { get; set; }

		[JsonProperty("runTime")]
		public bool RunTime { get; set; }

		[JsonProperty("path")]
		public string Path { get; set; }
	}
}
