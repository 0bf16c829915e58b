// Stand-in for UnityEngine.Object (the engine is not available here): names, Unity's fake null,
// Destroy at the end of the frame, DestroyImmediate, DontDestroyOnLoad and Instantiate.
using System;

namespace UnityEngine
{
	public class Object
	{
		static int nextID;
		readonly int instanceID = ++nextID;
		internal bool destroyed;
		string objName = "";

		public string name
		{
			get { var c = this as Component; return c != null && c.gameObject != null ? c.gameObject.name : objName; }
			set { var c = this as Component; if (c != null && c.gameObject != null) c.gameObject.name = value; else objName = value; }
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && destroyed; }
		public override int GetHashCode() { return instanceID; }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (obj != null) Engine.ScheduleDestroy(obj, t); }
		public static void DestroyImmediate(Object obj) { if (obj != null) Engine.DestroyNow(obj); }

		/// <summary>
		/// A child marks its whole root as kept, where Unity keeps only a root object (or a
		/// component on one) and just warns for any other.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		/// <summary>
		/// A null original gives null here, where Unity throws an ArgumentException. Any other
		/// original that is not a GameObject becomes a shallow MemberwiseClone, which shares
		/// reference fields and keeps the original's hash code, unlike Unity's independent clone.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			var go = original as GameObject ?? (original as Component)?.gameObject;
			if (go == null) return original == null ? null : (Object)original.MemberwiseClone();
			var copy = Engine.Clone(go, null);
			if (original is GameObject) return copy;
			return copy.components[go.components.IndexOf((Component)original)];
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var go = original as GameObject ?? (original as Component)?.gameObject;
			if (go == null) return Instantiate(original);
			var copy = Engine.Clone(go, t => { t.localPosition = position; t.localRotation = rotation; });
			if (original is GameObject) return copy;
			return copy.components[go.components.IndexOf((Component)original)];
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
	}
}
