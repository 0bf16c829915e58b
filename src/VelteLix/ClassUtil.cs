using System;

namespace VelteLix
{
	public class ClassUtil
	{
		/// <summary>
		/// A type of the game by its name, bare ("GoMouseDown") or with its namespace.
		/// </summary>
		public static Type getClassType(string name)
		{
			Type type = Type.GetType("VelteLix." + name);
			if (type == null)
			{
				type = Type.GetType(name);
			}
			return type;
		}
	}
}
