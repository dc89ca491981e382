/*
 * One node of a product's structure: a path, geometry and interactor references with string
 * parameter maps, a material category, a texture mapping and a transform. The constructor sets
 * Visible and Selectable first, and those values stay for any key the JSON leaves out.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration
{
	public class Component
	{
		public const string Self = "Self";
		public const string Parent = "Parent";
		public const string None = "None";
		/// <summary>
		/// Prefix marking geometry references for the Teldara geometry variant.
		/// </summary>
		public const string TeldaraPrefix = "teldara.";

		[JsonProperty("path")]
		public string Path { get; set; }

		[JsonProperty("visible")]
		public bool Visible { get; set; }

		/// <summary>
		/// Selectable is a plain string rather than an enum; the constructor sets it to the Parent
		/// constant.
		/// </summary>
		[JsonProperty("selectable")]
		public string Selectable { get; set; }

		[JsonProperty("geometry")]
		public string Geometry { get; set; }

		[JsonProperty("geometryParameters")]
		public Dictionary<string, string> GeometryParameters { get; set; }

		[JsonProperty("deformation")]
		public float Deformation { get; set; }

		[JsonProperty("layer")]
		public string Layer { get; set; }

		[JsonProperty("materialCategory")]
		public string MaterialCategory { get; set; }

		[JsonProperty("mapping")]
		public GeometryMapping Mapping { get; set; }

		[JsonProperty("transform")]
		public Transform Transform { get; set; }

		[JsonProperty("interactor")]
		public string Interactor { get; set; }

		[JsonProperty("interactorParameters")]
		public Dictionary<string, string> InteractorParameters { get; set; }

		[JsonProperty("options")]
		public string[] Options { get; set; }

		/// <summary>
		/// Newtonsoft.Json runs this constructor before it applies JSON values, so "visible": false
		/// in the input still overrides the true set here.
		/// </summary>
		public Component()
		{
			Visible = true;
			Selectable = Parent;
		}
	}
}
