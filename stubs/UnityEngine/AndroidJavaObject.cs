// Stand-in for UnityEngine.AndroidJavaObject and AndroidJavaClass (the engine is not available
// here): there is no Java VM, so each call is recorded in AndroidJavaObject.calls and answers nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		/// <summary>The calls made, in order, as "object.method(args)".</summary>
		public static readonly List<string> calls = new List<string>();
		readonly string javaName;

		public AndroidJavaObject(string className, params object[] args)
		{
			javaName = className;
			calls.Add("new " + className + "(" + string.Join(", ", args) + ")");
		}

		internal AndroidJavaObject(string javaName, bool field) { this.javaName = javaName; }

		public void Call(string methodName, params object[] args)
		{
			calls.Add(javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		/// <summary>A static field; an object field gives an object whose calls are recorded too.</summary>
		public T GetStatic<T>(string fieldName)
		{
			calls.Add(javaName + "." + fieldName);
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(javaName + "." + fieldName, true);
			return default(T);
		}

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className, true) { }
	}
}
