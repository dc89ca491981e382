/*
 * Describes an attachment point on a product: a position Vector, a Quaternion rotation, and string
 * fields for type, key, foreign and representation.
 */
using Newtonsoft.Json;

namespace OpenConfiguration
{
	public class AttachPoint
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("key")]
		public string Key { get; set; }

		[JsonProperty("foreign")]
		public string Foreign { get; set; }

		[JsonProperty("point")]
		public Vector Point { get; set; }

		[JsonProperty("rotation")]
		public Quaternion Rotation { get; set; }

		/// <summary>
		/// There is no constructor, so Enabled is false whenever the key is absent, unlike
		/// Component.Visible, which starts as true.
		/// </summary>
		[JsonProperty("enabled")]
		public bool Enabled { get; set; }

		[JsonProperty("representation")]
		public string Representation { get; set; }
	}
}
