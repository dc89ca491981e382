/*
 * Describes a geometry's files as pairs of a format string and a payload string: preview, mesh,
 * normal map, deformation and extra deformation data. The string constants are the format names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OpenConfiguration.Ig
{
	public class Geometry
	{
		public const string OpenCtm = "OpenCTM";
		public const string Obj = "OBJ";
		public const string Fbx = "FBX";
		public const string OgreBin = "OGRE Binary";
		public const string Png = "PNG";
		public const string Jpeg = "JPEG";
		public const string Ffd = "FFD";
		public const string Gltf = "glTF";
		public const string Glb = "GLB";
		public const string SuperDeformation = "SuperDeformation";

		[JsonProperty("previewFormat")]
		public string PreviewFormat { get; set; }

		[JsonProperty("preview")]
		public string Preview { get; set; }

		[JsonProperty("meshFormat")]
		public string MeshFormat { get; set; }

		[JsonProperty("mesh")]
		public string Mesh { get; set; }

		[JsonProperty("normalMapFormat")]
		public string NormalMapFormat { get; set; }

		[JsonProperty("normalMap")]
		public string NormalMap { get; set; }

		[JsonProperty("deformationFormat")]
		public string DeformationFormat { get; set; }

		[JsonProperty("deformation")]
		public string Deformation { get; set; }

		[JsonProperty("deformationXDataFormat")]
		public string DeformationXDataFormat { get; set; }

		[JsonProperty("deformationXData")]
		public string DeformationXData { get; set; }

		/// <summary>
		/// Values are typed as object, so Newtonsoft.Json yields plain values for JSON strings,
		/// numbers and booleans, and JObject or JArray for nested objects and arrays. Callers must
		/// check the type before they use a value.
		/// </summary>
		[JsonProperty("parameters")]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
