using System;
using System.Globalization;

namespace VelteLix
{
	/// <summary>
	/// Text to value conversions for the config tables; text that is not a number gives 0.
	/// </summary>
	public class StringUtil
	{
		/// <summary>
		/// The text without the white space around it; null gives "".
		/// </summary>
		public static string chgSpace(string str)
		{
			return str == null ? string.Empty : str.Trim();
		}

		public static int chgInt(object value)
		{
			int result;
			return int.TryParse(chgSpace("" + value), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : (int)chgFloat(value);
		}

		public static long chgLong(object value)
		{
			long result;
			return long.TryParse(chgSpace("" + value), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : (long)chgFloat(value);
		}

		public static float chgFloat(object value)
		{
			float result;
			return float.TryParse(chgSpace("" + value), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0f;
		}

		public static bool isNumber(string str)
		{
			double result;
			return double.TryParse(chgSpace(str), NumberStyles.Float, CultureInfo.InvariantCulture, out result);
		}
	}
}
