// Stand-in for UnityEngine.AndroidJavaObject and AndroidJavaClass (the engine is not available
// here): there is no Java VM, so each call answers nothing.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		internal AndroidJavaObject() { }

		public void Call(string methodName, params object[] args)
		{
		}

		/// <summary>A static field; an object field gives an object that answers nothing too.</summary>
		public T GetStatic<T>(string fieldName)
		{
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject();
			return default(T);
		}

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { }
	}
}
