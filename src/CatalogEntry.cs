/*
 * A catalog node read from JSON. Entries nests child nodes, so a catalog forms a tree of any
 * depth. EntryText maps each key to several lines of text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class CatalogEntry
	{
		public const string Folder = "Folder";
		public const string Article = "Article";

		[JsonProperty("entryType")]
		public string EntryType { get; set; }

		[JsonProperty("entryId")]
		public string EntryId { get; set; }

		[JsonProperty("entryText")]
		public Dictionary<string, string[]> EntryText { get; set; }

		[JsonProperty("articleId")]
		public string ArticleId { get; set; }

		[JsonProperty("entries")]
		public CatalogEntry[] Entries { get; set; }
	}
}
