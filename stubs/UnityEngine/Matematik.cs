// Stand-in for the Unity engine's math types (Vector2, Vector3, Quaternion, Mathf, Color, Random,
// Ray): only the members the game's scripts use, written from that use.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Parts print here with full float precision; Unity's Vector2 rounds each part to a fixed
		/// number of decimals.
		/// </summary>
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1})", x, y);
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

		public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

		/// <summary>
		/// Full precision here as well; Unity's Vector3 rounds each part to a fixed number of
		/// decimals.
		/// </summary>
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
	}

	/// <summary>
	/// A rotation. Euler angles apply z, then x, then y; eulerAngles reads back in [0, 360),
	/// rounded to 1/10000 of a degree.
	/// </summary>
	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			Vector3 n = axis.normalized;
			double yarim = angle * Math.PI / 360;
			float s = (float)Math.Sin(yarim);
			return new Quaternion(n.x * s, n.y * s, n.z * s, (float)Math.Cos(yarim));
		}

		public static Quaternion Euler(float x, float y, float z) =>
			AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

		public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);

		public Vector3 eulerAngles
		{
			get
			{
				// The rotation matrix of Ry * Rx * Rz read back into its three angles.
				double m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y), m12 = 2 * (y * z - w * x);
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				double ax = Math.Asin(Math.Clamp(-m12, -1, 1));
				double ay, az;
				if (Math.Abs(m12) < 0.999999)
				{
					ay = Math.Atan2(m02, m22);
					az = Math.Atan2(m10, m11);
				}
				else
				{
					ay = Math.Atan2(-2 * (x * z - w * y), 1 - 2 * (y * y + z * z));
					az = 0;
				}
				return new Vector3(Derece(ax), Derece(ay), Derece(az));
			}
			set { this = Euler(value); }
		}

		static float Derece(double radyan)
		{
			return (float)((Math.Round(radyan * 180 / Math.PI, 4) % 360 + 360) % 360);
		}

		public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 ileri = forward.normalized;
			// A zero direction gives identity here without a message; Unity also gives identity
			// but logs that the viewing vector is zero.
			if (ileri.magnitude == 0) return identity;
			Vector3 sag = Vector3.Cross(Vector3.up, ileri).normalized;
			if (sag.magnitude == 0) sag = Vector3.right;
			Vector3 ust = Vector3.Cross(ileri, sag);
			// The basis (sag, ust, ileri) as the columns of a rotation matrix, turned into a quaternion.
			double iz = sag.x + ust.y + ileri.z;
			if (iz > 0)
			{
				double s = Math.Sqrt(iz + 1) * 2;
				return new Quaternion((float)((ust.z - ileri.y) / s), (float)((ileri.x - sag.z) / s), (float)((sag.y - ust.x) / s), (float)(s / 4));
			}
			if (sag.x > ust.y && sag.x > ileri.z)
			{
				double s = Math.Sqrt(1 + sag.x - ust.y - ileri.z) * 2;
				return new Quaternion((float)(s / 4), (float)((ust.x + sag.y) / s), (float)((ileri.x + sag.z) / s), (float)((ust.z - ileri.y) / s));
			}
			if (ust.y > ileri.z)
			{
				double s = Math.Sqrt(1 + ust.y - sag.x - ileri.z) * 2;
				return new Quaternion((float)((ust.x + sag.y) / s), (float)(s / 4), (float)((ileri.y + ust.z) / s), (float)((ileri.x - sag.z) / s));
			}
			double t = Math.Sqrt(1 + ileri.z - sag.x - ust.y) * 2;
			return new Quaternion((float)((ileri.x + sag.z) / t), (float)((ileri.y + ust.z) / t), (float)(t / 4), (float)((sag.y - ust.x) / t));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = Mathf.Clamp01(t);
			double cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (cos < 0)
			{
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
				cos = -cos;
			}
			double ka = 1 - t, kb = t;
			if (cos < 0.9999)
			{
				double aci = Math.Acos(cos), sin = Math.Sin(aci);
				ka = Math.Sin((1 - t) * aci) / sin;
				kb = Math.Sin(t * aci) / sin;
			}
			var q = new Quaternion((float)(ka * a.x + kb * b.x), (float)(ka * a.y + kb * b.y), (float)(ka * a.z + kb * b.z), (float)(ka * a.w + kb * b.w));
			float boy = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / boy, q.y / boy, q.z / boy, q.w / boy);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color blue => new Color(0, 0, 1, 1);

		/// <summary>
		/// Channels print here with full precision, whereas Unity prints each with three decimals.
		/// </summary>
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
	}

	public static class Mathf
	{
		public static float Clamp01(float t) => Math.Clamp(t, 0f, 1f);

		public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

		/// <summary>Lerp along the shorter way round the circle.</summary>
		public static float LerpAngle(float a, float b, float t)
		{
			float fark = ((b - a) % 360 + 360) % 360;
			if (fark > 180) fark -= 360;
			return a + fark * Clamp01(t);
		}
	}

	public static class Random
	{
		static readonly System.Random kaynak = new System.Random();

		/// <summary>
		/// NextDouble is always below 1, so max is never returned here, while Unity's float Range
		/// can return max.
		/// </summary>
		public static float Range(float min, float max) => min + (float)kaynak.NextDouble() * (max - min);
	}
}
