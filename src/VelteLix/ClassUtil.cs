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

		/// <summary>
		/// Sets the object's public field of that name from text, converted to the field's type;
		/// an object without that field is left as it is.
		/// </summary>
		public static void setFieldValue(object obj, string field, string text)
		{
			System.Reflection.FieldInfo info = obj.GetType().GetField(field);
			if (info == null)
			{
				return;
			}
			info.SetValue(obj, Convert.ChangeType(text, info.FieldType, System.Globalization.CultureInfo.InvariantCulture));
		}
	}
}
