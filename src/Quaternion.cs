/*
 * A rotation stored as x, y, z and w components, with a factory that builds it from three Euler
 * angles in degrees. CreateFromXYZEuler halves each angle, converts it to radians and takes its
 * sine and cosine. It then combines these terms with signs chosen by the order string.
 */
using Newtonsoft.Json;
using System;

namespace OpenConfiguration
{
	public class Quaternion
	{
		[JsonProperty("x")]
		public double X { get; set; }

		[JsonProperty("y")]
		public double Y { get; set; }

		[JsonProperty("z")]
		public double Z { get; set; }

		[JsonProperty("w")]
		public double W { get; set; }

		private const double deg2rad = Math.PI / 180.0;

		/// <summary>
		/// The order string is matched exactly and case-sensitively against six lowercase strings.
		/// Any other value, such as "XYZ" or null, returns the identity quaternion (0, 0, 0, 1).
		/// </summary>
		public static Quaternion CreateFromXYZEuler(double x, double y, double z, string order = "xyz")
		{
			// Example: x = 90 gives halfX = 45, so u = π/4 and s1 = c1 ≈ 0.7071.
			double halfX = x / 2.0, halfY = y / 2.0, halfZ = z / 2.0;

			double u = deg2rad * halfX;
			double v = deg2rad * halfY;
			double w = deg2rad * halfZ;

			var s1 = Math.Sin(u); var s2 = Math.Sin(v); var s3 = Math.Sin(w);
			var c1 = Math.Cos(u); var c2 = Math.Cos(v); var c3 = Math.Cos(w);

			switch (order)
			{
				// Continuing the example with y = z = 0: s2 = s3 = 0 and c2 = c3 = 1, so X ≈
				// 0.7071, Y = 0, Z = 0 and W ≈ 0.7071.
				case "xyz": return new Quaternion { X = s1 * c2 * c3 + c1 * s2 * s3, Y = c1 * s2 * c3 - s1 * c2 * s3, Z = c1 * c2 * s3 + s1 * s2 * c3, W = c1 * c2 * c3 - s1 * s2 * s3 };
				case "yxz": return new Quaternion { X = s1 * c2 * c3 + c1 * s2 * s3, Y = c1 * s2 * c3 - s1 * c2 * s3, Z = c1 * c2 * s3 - s1 * s2 * c3, W = c1 * c2 * c3 + s1 * s2 * s3 };
				case "zxy": return new Quaternion { X = s1 * c2 * c3 - c1 * s2 * s3, Y = c1 * s2 * c3 + s1 * c2 * s3, Z = c1 * c2 * s3 + s1 * s2 * c3, W = c1 * c2 * c3 - s1 * s2 * s3 };
				case "zyx": return new Quaternion { X = s1 * c2 * c3 - c1 * s2 * s3, Y = c1 * s2 * c3 + s1 * c2 * s3, Z = c1 * c2 * s3 - s1 * s2 * c3, W = c1 * c2 * c3 + s1 * s2 * s3 };
				case "yzx": return new Quaternion { X = s1 * c2 * c3 + c1 * s2 * s3, Y = c1 * s2 * c3 + s1 * c2 * s3, Z = c1 * c2 * s3 - s1 * s2 * c3, W = c1 * c2 * c3 - s1 * s2 * s3 };
				case "xzy": return new Quaternion { X = s1 * c2 * c3 - c1 * s2 * s3, Y = c1 * s2 * c3 - s1 * c2 * s3, Z = c1 * c2 * s3 + s1 * s2 * c3, W = c1 * c2 * c3 + s1 * s2 * s3 };
				default: return new Quaternion { W = 1.0, X = 0.0, Y = 0.0, Z = 0.0 };
			}
		}
	}
}
