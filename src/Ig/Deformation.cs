/*
 * Deformation settings read from JSON: algorithm and type names, string parameters, integer X, Y
 * and Z, and float lists of times and values with a minimum and maximum. Most members are public
 * fields rather than properties, and Newtonsoft.Json reads and writes both kinds. The JSON keys
 * here start with capital letters, unlike those of the other types.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OpenConfiguration.Ig
{
	public class Deformation
	{
		public const string Ig1 = "IG1";
		public const string Blender1 = "Blender1";
		public const string Keys1 = "Keys1";
		public const string Xy = "XY";
		public const string Yz = "YZ";
		public const string Xz = "XZ";
		public const string Xyz = "XYZ";

		[JsonProperty("Algorithm")]
		public string Algorithm;

		[JsonProperty("Type")]
		public string Type { get; set; }

		[JsonProperty("Parameters")]
		public Dictionary<string, string> Parameters;

		[JsonProperty("X")]
		public int X;

		[JsonProperty("Y")]
		public int Y;

		[JsonProperty("Z")]
		public int Z;

		/// <summary>
		/// Times and Values pair by index; nothing here checks that their lengths match.
		/// </summary>
		[JsonProperty("Times")]
		public float[] Times;

		[JsonProperty("Values")]
		public float[] Values;

		[JsonProperty("Minimum")]
		public float Minimum;

		[JsonProperty("Maximum")]
		public float Maximum;
	}
}
