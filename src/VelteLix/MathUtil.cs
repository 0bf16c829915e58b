using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Maths: positions compared (exactly or within a tolerance), easing, angles on
	/// the ground plane.
	/// </summary>
	public class MathUtil
	{
		/// <summary>True when the two positions are the same (within float error).</summary>
		public static bool comparePosition(Vector3 a, Vector3 b)
		{
			return (a - b).sqrMagnitude < 1e-8f;
		}

		/// <summary>Whether a and b lie within tolerance of each other.</summary>
		public static bool comparePosition(Vector3 a, Vector3 b, float tolerance)
		{
			return (a - b).sqrMagnitude <= tolerance * tolerance;
		}

		/// <summary>From start to end at t (0..1, clamped), fast at first and slowing to a stop.</summary>
		public static float easeOutCubic(float start, float end, float t)
		{
			t = Mathf.Clamp01(t) - 1f;
			return (end - start) * (t * t * t + 1f) + start;
		}

		/// <summary>The angle in degrees between a and b seen from above (their x and z).</summary>
		public static float angleXZ(Vector3 a, Vector3 b)
		{
			return Vector2.Angle(new Vector2(a.x, a.z), new Vector2(b.x, b.z));
		}

		/// <summary>A random value from min to max.</summary>
		public static float random(float min, float max)
		{
			return Random.Range(min, max);
		}

		/// <summary>The squared distance between a and b (no square root).</summary>
		public static float getSqrDistance(Vector3 a, Vector3 b)
		{
			return (a - b).sqrMagnitude;
		}
	}
}
