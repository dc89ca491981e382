using Newtonsoft.Json;

namespace OpenConfiguration
{
	/// <summary>
	/// Holds either or both geometry variants under the keys "ig" and "teldara".
	/// </summary>
	public class Geometry
	{
		[JsonProperty("ig")]
		public Ig.Geometry Ig { get; set; }

		[JsonProperty("teldara")]
		public Teldara.Geometry Teldara { get; set; }
	}
}
