using Newtonsoft.Json;

namespace OpenConfiguration
{
	/// <summary>
	/// Wraps the Lorrotec material description under the "ig" key.
	/// </summary>
	public class Material
	{
		[JsonProperty("ig")]
		public Ig.Material Ig { get; set; }
	}
}
