/*
 * One placed product: its kind, its state ids and hashes, a transform, a structure of components,
 * attach points, commercial data and a material category map. Status starts as a new Status with
 * code Ok. It stays non-null unless the JSON explicitly sets it to null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class Product
	{
		public const string AProduct = "Product";
		public const string Set = "Set";
		public const string Placeholder = "Placeholder";

		[JsonProperty("kind")]
		public string Kind { get; set; }

		[JsonProperty("state")]
		public State State { get; set; }

		[JsonProperty("transform")]
		public Transform Transform { get; set; }

		[JsonProperty("materialCategories")]
		public Dictionary<string, string> MaterialCategories { get; set; }

		[JsonProperty("categories")]
		public string[] Categories { get; set; }

		[JsonProperty("structure")]
		public Component[] Structure { get; set; }

		[JsonProperty("points")]
		public AttachPoint[] Points { get; set; }

		[JsonProperty("commercial")]
		public Commercial Commercial { get; set; }

		[JsonProperty("status")]
		public Status Status { get; set; } = new Status();
	}
}
