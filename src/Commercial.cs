/*
 * Commercial data for a product: identifiers, texts, integer prices with their unit string, and a
 * list of properties. Each Property carries a selected value and its options as Value objects.
 * Each Value can nest further Values, so the options form a tree of any depth.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class Commercial
	{
		public const string EurCt = "EUR_Ct";
		public const string UsdCt = "USD_Ct";
		public const string ChfRp = "CHF_Rp";

		[JsonProperty("id")]
		public string Id { get; set; }
		
		[JsonProperty("masterId")]
		public string MasterId { get; set; }

		[JsonProperty("article")]
		public string Article { get; set; }

		[JsonProperty("variant")]
		public string Variant { get; set; }

		[JsonProperty("nativeId")]
		public string NativeId { get; set; }

		/// <summary>
		/// ShortText holds one string per key, while LongText and VariantText hold an array of
		/// strings per key.
		/// </summary>
		[JsonProperty("shortText")]
		public Dictionary<string, string> ShortText { get; set; }

		[JsonProperty("longText")]
		public Dictionary<string, string[]> LongText { get; set; }

		[JsonProperty("variantText")]
		public Dictionary<string, string[]> VariantText { get; set; }

		[JsonProperty("priceUnit")]
		public string PriceUnit { get; set; }

		/// <summary>
		/// Both prices are int and are 0 when the key is absent, so a missing price reads the same
		/// as a zero price.
		/// </summary>
		[JsonProperty("salesPrice")]
		public int SalesPrice { get; set; }

		[JsonProperty("purchasePrice")]
		public int PurchasePrice { get; set; }

		[JsonProperty("properties")]
		public Property[] Properties { get; set; }

		public class Property
		{
			[JsonProperty("propertyId")]
			public string PropertyId { get; set; }

			[JsonProperty("propertyText")]
			public Dictionary<string, string> PropertyText { get; set; }

			[JsonProperty("valueId")]
			public string ValueId { get; set; }

			[JsonProperty("valueText")]
			public Dictionary<string, string> ValueText { get; set; }

			/// <summary>
			/// Position is 0 when absent, in both Property and Value.
			/// </summary>
			[JsonProperty("position")]
			public int Position { get; set; }

			[JsonProperty("values")]
			public Value[] Values { get; set; }
		}

		public class Value
		{
			[JsonProperty("valueId")]
			public string ValueId { get; set; }

			[JsonProperty("valueText")]
			public Dictionary<string, string> ValueText { get; set; }

			[JsonProperty("position")]
			public int Position { get; set; }

			[JsonProperty("values")]
			public Value[] Values { get; set; }
		}
	}
}
