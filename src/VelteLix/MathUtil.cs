using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Maths the scripts share: random (a value between two bounds), getSimpleDistance (the squared
	/// distance between two points, no square root).
	/// </summary>
	public class MathUtil
	{
		public static float random(float min, float max)
		{
			return Random.Range(min, max);
		}

		public static float getSimpleDistance(Vector3 a, Vector3 b)
		{
			return (a - b).sqrMagnitude;
		}
	}
}
