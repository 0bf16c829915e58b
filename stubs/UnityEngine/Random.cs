// Stand-in for UnityEngine.Random (the engine is not available here): real maths.

namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_Rng = new System.Random();

		public static int seed
		{
			set { s_Rng = new System.Random(value); }
		}

		// 0..1, both ends included.
		public static float value { get { return (float)(s_Rng.Next() / (double)(int.MaxValue - 1)); } }

		// min..max, both ends included.
		public static float Range(float min, float max) { return min + (max - min) * value; }

		// min..max-1; min when they are equal; with max < min, max+1..min.
		public static int Range(int min, int max)
		{
			if (min < max) return (int)(min + s_Rng.NextInt64((long)max - min));
			if (min > max) return (int)(min - s_Rng.NextInt64((long)min - max));
			return min;
		}
	}
}
