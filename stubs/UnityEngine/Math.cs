// Stand-in for the Unity engine: its math types (rotations hand on to System.Numerics).
using Numerics = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
		public static readonly Vector3 zero = new Vector3(0, 0, 0), forward = new Vector3(0, 0, 1), right = new Vector3(1, 0, 0);
		public float magnitude => (float)System.Math.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 0 ? this / magnitude : zero;
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			return distance <= maxDistanceDelta || distance == 0 ? target : current + toTarget / distance * maxDistanceDelta;
		}
		internal Numerics.Vector3 Numeric => new Numerics.Vector3(x, y, z);
		internal static Vector3 From(Numerics.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		// Unity turns about z, then x, then y: the same order as yaw, pitch, roll.
		public static Quaternion Euler(Vector3 euler) =>
			From(Numerics.Quaternion.CreateFromYawPitchRoll(Rad(euler.y), Rad(euler.x), Rad(euler.z)));

		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.magnitude == 0)
				return identity;
			Vector3 f = forward.normalized;
			return From(Numerics.Quaternion.CreateFromYawPitchRoll((float)System.Math.Atan2(f.x, f.z), -(float)System.Math.Asin(f.y), 0));
		}

		public static Quaternion Inverse(Quaternion rotation) => From(Numerics.Quaternion.Inverse(rotation.Numeric));
		public static Quaternion operator *(Quaternion a, Quaternion b) => From(a.Numeric * b.Numeric);
		public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector3.From(Numerics.Vector3.Transform(point.Numeric, rotation.Numeric));

		static float Rad(float degrees) => degrees * (float)System.Math.PI / 180;
		Numerics.Quaternion Numeric => new Numerics.Quaternion(x, y, z, w);
		static Quaternion From(Numerics.Quaternion q) => new Quaternion(q.X, q.Y, q.Z, q.W);
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red => new Color(1, 0, 0);
		public static Color green => new Color(0, 1, 0);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		public override string ToString() => $"({x:0}, {y:0}, {width:0}, {height:0})";
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) => (int)System.Math.Floor(f);
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// From min up to but not including max; with max below min, from min down to but not including max.
		public static int Range(int min, int max) =>
			min < max ? random.Next(min, max) : max < min ? random.Next(max + 1, min + 1) : min;
	}
}
