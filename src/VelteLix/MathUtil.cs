using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Maths the scripts share.
	/// </summary>
	public class MathUtil
	{
		/// <summary>True when the two positions are the same (within float error).</summary>
		public static bool comparePosition(Vector3 a, Vector3 b)
		{
			return (a - b).sqrMagnitude < 1e-8f;
		}

		// step 6: a random value, a distance without its root
		/// <summary>A random value from min to max.</summary>
		public static float random(float min, float max)
		{
			return Random.Range(min, max);
		}

		/// <summary>The squared distance between a and b (no square root).</summary>
		public static float getSimpleDistance(Vector3 a, Vector3 b)
		{
			return (a - b).sqrMagnitude;
		}
		// end step 6
	}
}
