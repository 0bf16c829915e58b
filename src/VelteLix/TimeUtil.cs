using System;

namespace VelteLix
{
	public class TimeUtil
	{
		/// <summary>
		/// Milliseconds since 1970-01-01 UTC, as Java's System.currentTimeMillis.
		/// </summary>
		public static long currentTimeMillis()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
