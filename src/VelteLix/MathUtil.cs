using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Maths the scripts share: positions compared within a tolerance, easing, angles on the ground
	/// plane.
	/// </summary>
	public class MathUtil
	{
		// step 7: positions, easing, angles
		/// <summary>Whether a and b lie within tolerance of each other.</summary>
		public static bool comparePosition(Vector3 a, Vector3 b, float tolerance = 0.1f)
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
		// end step 7
	}
}
