/*
 * Four strings: two ids plus a geometric hash and a visual hash, each of which is null when its
 * key is absent.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class State
	{
		[JsonProperty("comId")]
		public string ComId { get; set; }

		[JsonProperty("gfxId")]
		public string GfxId { get; set; }

		[JsonProperty("geometricHash")]
		public string GeometricHash { get; set; }

		[JsonProperty("visualHash")]
		public string VisualHash { get; set; }
	}
}
