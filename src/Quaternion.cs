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
		/// Angles are in degrees; each is halved before conversion, since a quaternion uses half
		/// angles.
		/// </summary>
		public static Quaternion CreateFromXYZEuler(double x, double y, double z, string order = "xyz")
		{
			// Example: x = 90 gives c1 = 45, so u = π/4 and s1 = c ≈ 0.7071.
			double c1 = x / 2.0, c2 = y / 2.0, c3 = z / 2.0;

			double u = deg2rad * c1;
			double v = deg2rad * c2;
			double w = deg2rad * c3;

			var s1 = Math.Sin(u); var s2 = Math.Sin(v); var s3 = Math.Sin(w);
			var c = Math.Cos(u); var c5 = Math.Cos(v); var c6 = Math.Cos(w);

			// The order string selects which sign pattern combines the three axis rotations.
			switch (order)
			{
				case "xyz": return new Quaternion { X = s1 * c5 * c6 + c * s2 * s3, Y = c * s2 * c6 - s1 * c5 * s3, Z = c * c5 * s3 + s1 * s2 * c6, W = c * c5 * c6 - s1 * s2 * s3 };
				case "yxz": return new Quaternion { X = s1 * c5 * c6 + c * s2 * s3, Y = c * s2 * c6 - s1 * c5 * s3, Z = c * c5 * s3 - s1 * s2 * c6, W = c * c5 * c6 + s1 * s2 * s3 };
				case "zxy": return new Quaternion { X = s1 * c5 * c6 - c * s2 * s3, Y = c * s2 * c6 + s1 * c5 * s3, Z = c * c5 * s3 + s1 * s2 * c6, W = c * c5 * c6 - s1 * s2 * s3 };
				case "zyx": return new Quaternion { X = s1 * c5 * c6 - c * s2 * s3, Y = c * s2 * c6 + s1 * c5 * s3, Z = c * c5 * s3 - s1 * s2 * c6, W = c * c5 * c6 + s1 * s2 * s3 };
				case "yzx": return new Quaternion { X = s1 * c5 * c6 + c * s2 * s3, Y = c * s2 * c6 + s1 * c5 * s3, Z = c * c5 * s3 - s1 * s2 * c6, W = c * c5 * c6 - s1 * s2 * s3 };
				case "xzy": return new Quaternion { X = s1 * c5 * c6 - c * s2 * s3, Y = c * s2 * c6 - s1 * c5 * s3, Z = c * c5 * s3 + s1 * s2 * c6, W = c * c5 * c6 + s1 * s2 * s3 };
				// An unrecognized order yields the identity rotation rather than throwing.
				default: return new Quaternion { W = 1.0, X = 0.0, Y = 0.0, Z = 0.0 };
			}
		}
	}
}
