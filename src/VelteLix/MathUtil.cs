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
	}
}
