// The stand-in engine's own part (Unity has none such): the world of objects, the life cycle that
// Unity calls (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnGUI, OnDisable,
// OnDestroy), coroutines and Invoke, and the frame driver that the host (the example, the tests)
// runs in Unity's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		static float fixedTime;
		internal static bool creatingAsset;

		const int WaitFrame = 0, WaitTime = 1, WaitEnd = 2, WaitFixed = 3, WaitRoutine = 4;

		class InvokeEntry { public MonoBehaviour owner; public string method; public float time, rate; }

		// ---- the host's part ----

		/// <summary>A clean world: every object goes without callbacks, and time starts again.</summary>
		public static void Reset()
		{
			foreach (var go in objects) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
			objects.Clear();
			pendingDestroy.Clear();
			coroutines.Clear();
			invokes.Clear();
			Time.time = Time.deltaTime = Time.realtimeSinceStartup = fixedTime = 0;
			Time.frameCount = 0;
			Time.timeScale = 1;
		}

		/// <summary>A clean world but for the given root objects, with what they hold and run: the
		/// rest goes without callbacks; time goes on.</summary>
		public static void Reset(ICollection<GameObject> keep)
		{
			// By reference: Equals holds any two destroyed objects equal, and keep may hold some.
			Func<GameObject, bool> kept = go => keep.Any(k => ReferenceEquals(k, go.transform.root.gameObject));
			foreach (var go in objects.Where(o => !kept(o))) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
			objects.RemoveAll(o => !kept(o));
			pendingDestroy.Clear();
			coroutines.RemoveAll(co => !kept(co.owner.gameObject));
			invokes.RemoveAll(i => !kept(i.owner.gameObject));
			Time.timeScale = 1;
		}

		/// <summary>The host's part in a scene load: scenes are not written, so the host puts the named
		/// scene's objects in place here (called after the old scene's objects go).</summary>
		public static Action<string> levelLoaded;

		/// <summary>The objects at the root of the world.</summary>
		public static List<GameObject> Roots() { return SceneObjects().Where(o => o.transform.parent == null).ToList(); }

		/// <summary>Runs one frame of deltaTime seconds.</summary>
		public static void Frame(float deltaTime = 1f / 30f)
		{
			Time.frameCount++;
			Time.realtimeSinceStartup += deltaTime;
			float dt = deltaTime * Time.timeScale;
			float frameTime = Time.time + dt;
			RunStarts();
			while (fixedTime + Time.fixedDeltaTime <= frameTime + 1e-6f)
			{
				fixedTime += Time.fixedDeltaTime;
				Time.time = fixedTime;
				Time.deltaTime = Time.fixedDeltaTime;
				CallAll("FixedUpdate");
				Physics.Simulate(Time.fixedDeltaTime);
				Resume(c => c.waitKind == WaitFixed);
			}
			Time.time = frameTime;
			Time.deltaTime = dt;
			RunStarts();
			CallAll("Update");
			Resume(c => c.waitFrame < Time.frameCount && (c.waitKind == WaitFrame || c.waitKind == WaitTime && Time.time >= c.waitUntil)
				|| c.waitKind == WaitRoutine && c.waitFor.done);
			RunInvokes();
			CallAll("LateUpdate");
			CallAll("OnGUI");
			Resume(c => c.waitKind == WaitEnd);
			var due = pendingDestroy.Where(p => p.Value <= Time.time).ToList();
			pendingDestroy.RemoveAll(p => p.Value <= Time.time);
			foreach (var p in due) DestroyNow(p.Key);
		}

		/// <summary>Runs frames of deltaTime for the given seconds; with realTime each frame also waits its deltaTime.</summary>
		public static void Run(float seconds, float deltaTime = 1f / 30f, bool realTime = false)
		{
			for (float t = 0; t < seconds - 1e-5f; t += deltaTime)
			{
				Frame(deltaTime);
				if (realTime) System.Threading.Thread.Sleep((int)(deltaTime * 1000));
			}
		}

		/// <summary>Runs frames (waiting each one's deltaTime in real time) until the condition holds or the seconds run out.</summary>
		public static bool RunUntil(Func<bool> condition, float seconds, float deltaTime = 1f / 30f)
		{
			for (float t = 0; t < seconds; t += deltaTime)
			{
				if (condition()) return true;
				Frame(deltaTime);
				System.Threading.Thread.Sleep((int)(deltaTime * 1000));
			}
			return condition();
		}

		// ---- the world ----

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static List<GameObject> SceneObjects() { return objects.Where(o => !o.destroyed).ToList(); }

		/// <summary>Scene change: every object not kept with DontDestroyOnLoad goes.</summary>
		internal static void UnloadScene()
		{
			foreach (var go in SceneObjects())
				if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
		{
			return go.components.OfType<MonoBehaviour>().Where(b => !b.destroyed).ToList();
		}

		internal static void Added(Component c)
		{
			var mb = c as MonoBehaviour;
			if (mb == null || c.gameObject.isAsset || !c.gameObject.activeInHierarchy) return;
			Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) { mb.awoken = true; Message(mb, "Awake"); }
			if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Message(mb, "OnEnable");
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			if (go.isAsset) return;
			foreach (var g in Tree(go, true))
				foreach (var mb in Behaviours(g))
				{
					if (nowActive) Wake(mb);
					else
					{
						if (mb.enabled && mb.awoken) Message(mb, "OnDisable");
						coroutines.RemoveAll(co => co.owner == mb);
					}
				}
		}

		/// <summary>go and the descendants whose own active flag is on.</summary>
		static List<GameObject> Tree(GameObject go, bool activeOnly)
		{
			var list = new List<GameObject> { go };
			foreach (Transform child in go.transform)
				if (!activeOnly || child.gameObject.activeSelf) list.AddRange(Tree(child.gameObject, activeOnly));
			return list;
		}

		internal static void EnabledChanged(Behaviour b)
		{
			var mb = b as MonoBehaviour;
			if (mb == null || b.gameObject == null || b.gameObject.isAsset || !b.gameObject.activeInHierarchy) return;
			if (mb.enabled) Wake(mb);
			else Message(mb, "OnDisable");
		}

		internal static void ScheduleDestroy(Object obj, float t)
		{
			pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			var go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform) DestroyNow(child.gameObject);
				bool active = go.activeInHierarchy;
				foreach (var c in go.components.ToList()) Remove(c, active);
				go.transform.SetParentLocal(null);
				go.destroyed = true;
				objects.Remove(go);
				return;
			}
			var comp = obj as Component;
			if (comp is Transform) { Debug.LogError("Can't destroy Transform component of '" + comp.name + "'."); return; }
			if (comp != null && comp.gameObject != null)
			{
				Remove(comp, comp.gameObject.activeInHierarchy);
				comp.gameObject.components.Remove(comp);
				return;
			}
			obj.destroyed = true;
		}

		static void Remove(Component c, bool active)
		{
			var mb = c as MonoBehaviour;
			if (mb != null && mb.awoken)
			{
				if (active && mb.enabled) Message(mb, "OnDisable");
				Message(mb, "OnDestroy");
			}
			if (mb != null)
			{
				coroutines.RemoveAll(co => co.owner == mb);
				invokes.RemoveAll(i => i.owner == mb);
			}
			c.destroyed = true;
		}

		/// <summary>Instantiate: a copy of the tree with its components' serialized fields, references
		/// inside the tree pointing into the copy; it wakes once it is whole.</summary>
		internal static GameObject Clone(GameObject source, Action<Transform> place)
		{
			var map = new Dictionary<Object, Object>();
			var copy = CloneTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map)
			{
				var from = pair.Key as Component;
				if (from != null) CopyFields(from, (Component)pair.Value, map);
			}
			if (place != null) place(copy.transform);
			foreach (var g in Tree(copy, false)) { g.isAsset = false; Register(g); }
			if (copy.activeSelf) ActiveChanged(copy, true);
			return copy;
		}

		static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
		{
			var go = new GameObject(source.name, true) { tag = source.tag, layer = source.layer, isStatic = source.isStatic };
			if (!source.activeSelf) go.SetActive(false);
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (var c in source.components.Skip(1))
			{
				var cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.Attach(go);
				go.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform)
				CloneTree(child.gameObject, map).transform.SetParentLocal(go.transform);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (var t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || !f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					// As in Unity, a field of a plain class that is not [Serializable] (or of the system's
					// own classes, such as Dictionary) is not copied: the copy keeps the object its own
					// field initializer made.
					if (PlainUnserialized(f.FieldType)) continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map));
				}
		}

		static bool PlainUnserialized(Type type)
		{
			return type.IsClass && type != typeof(string) && !type.IsArray && !typeof(Object).IsAssignableFrom(type)
				&& !typeof(IList).IsAssignableFrom(type) && !typeof(Delegate).IsAssignableFrom(type)
				&& (!type.IsDefined(typeof(SerializableAttribute), false) || type.Assembly == typeof(object).Assembly);
		}

		static object CopyValue(object value, Dictionary<Object, Object> map)
		{
			Object mapped;
			var obj = value as Object;
			if ((object)obj != null) return map.TryGetValue(obj, out mapped) ? mapped : obj;
			var array = value as Array;
			if (array != null)
			{
				var a = (Array)array.Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(CopyValue(a.GetValue(i), map), i);
				return a;
			}
			var list = value as IList;
			if (list != null && value.GetType().IsGenericType)
			{
				var l = (IList)Activator.CreateInstance(value.GetType());
				foreach (var item in list) l.Add(CopyValue(item, map));
				return l;
			}
			return value;
		}

		/// <summary>A loaded type by full or bare name; with baseType, only one derived from it.</summary>
		internal static Type FindType(string name, Type baseType = null)
		{
			Type type;
			string key = name + "|" + baseType;
			if (types.TryGetValue(key, out type)) return type;
			type = SearchType(name, baseType);
			if (type == null)
			{
				// .NET loads an assembly on first use: load what the loaded ones reference, then look again.
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
					foreach (var reference in asm.GetReferencedAssemblies())
						try { System.Reflection.Assembly.Load(reference); } catch (Exception) { }
				type = SearchType(name, baseType);
			}
			return types[key] = type;
		}

		static Type SearchType(string name, Type baseType)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] all;
				try { all = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(x => x != null).ToArray(); }
				all = all.Where(x => baseType == null || baseType.IsAssignableFrom(x)).ToArray();
				Type type = all.FirstOrDefault(x => x.FullName == name) ?? all.FirstOrDefault(x => x.Name == name);
				if (type != null) return type;
			}
			return null;
		}

		// ---- messages ----

		static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1)
					.OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			return methods[key] = m;
		}

		/// <summary>As FindMethod; of overloads with one parameter, the one that takes the value.</summary>
		static MethodInfo FindMethod(Type type, string name, object value)
		{
			var m = FindMethod(type, name);
			if (m == null || value == null || m.GetParameters().Length == 0 || m.GetParameters()[0].ParameterType.IsInstanceOfType(value)) return m;
			for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				var o = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.IsInstanceOfType(value));
				if (o != null) return o;
			}
			return m;
		}

		/// <summary>A method that can't take the value is logged as an error, as Unity does, and not called.</summary>
		static object Invoke(MonoBehaviour mb, MethodInfo m, object value)
		{
			try
			{
				return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (ArgumentException)
			{
				Debug.LogError("Failed to call function " + m.Name + " of class " + mb.GetType().Name + ": wrong argument " + value.GetType().Name);
				return null;
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}

		/// <summary>A life-cycle message; one that returns an enumerator (Start) runs as a coroutine.</summary>
		static void Message(MonoBehaviour mb, string name)
		{
			var m = FindMethod(mb.GetType(), name);
			if (m == null) return;
			var routine = Invoke(mb, m, null) as IEnumerator;
			if (routine != null) StartCoroutine(mb, routine, name);
		}

		internal static object CallMethod(MonoBehaviour mb, string name, object value)
		{
			var m = FindMethod(mb.GetType(), name, value);
			if (m == null) { Debug.LogError("Method " + name + " not found on " + mb.GetType().Name); return null; }
			return Invoke(mb, m, value);
		}

		internal static bool Send(GameObject go, string name, object value)
		{
			bool found = false;
			foreach (var mb in Behaviours(go))
			{
				var m = FindMethod(mb.GetType(), name, value);
				if (m == null) continue;
				found = true;
				Invoke(mb, m, value);
			}
			return found;
		}

		static void RunStarts()
		{
			foreach (var mb in Live())
				if (!mb.started) { mb.started = true; Message(mb, "Start"); }
		}

		static List<MonoBehaviour> Live()
		{
			return objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(Behaviours)
				.Where(b => b.enabled && b.awoken).ToList();
		}

		static void CallAll(string name)
		{
			foreach (var mb in Live())
			{
				if (mb.destroyed || !mb.started || !mb.enabled || !mb.gameObject.activeInHierarchy) continue;
				var m = FindMethod(mb.GetType(), name);
				if (m != null) Invoke(mb, m, null);
			}
		}

		// ---- coroutines and Invoke ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			// As in Unity, an inactive object starts no coroutine.
			if (!owner.gameObject.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!"); return null; }
			var co = new Coroutine { owner = owner, methodName = methodName };
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
		{
			foreach (var co in coroutines.Where(c => c.owner == owner && which(c)).ToList()) { co.done = true; coroutines.Remove(co); }
		}

		static void Resume(Func<Coroutine, bool> ready)
		{
			foreach (var co in coroutines.ToList())
				if (!co.done && coroutines.Contains(co) && ready(co)) Step(co);
		}

		static void Step(Coroutine co)
		{
			while (true)
			{
				if (co.stack.Count == 0) { co.done = true; coroutines.Remove(co); return; }
				var top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); co.done = true; coroutines.Remove(co); return; }
				if (co.done) return;
				if (!more) { co.stack.Pop(); continue; }
				var y = top.Current;
				co.waitFrame = Time.frameCount;
				if (y is WaitForSeconds) { co.waitKind = WaitTime; co.waitUntil = Time.time + ((WaitForSeconds)y).seconds; }
				else if (y is WaitForEndOfFrame) co.waitKind = WaitEnd;
				else if (y is WaitForFixedUpdate) co.waitKind = WaitFixed;
				else if (y is Coroutine) { if (((Coroutine)y).done) continue; co.waitKind = WaitRoutine; co.waitFor = (Coroutine)y; }
				else if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
				else co.waitKind = WaitFrame;
				return;
			}
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
		{
			invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, rate = rate });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));
		}

		static void RunInvokes()
		{
			foreach (var i in invokes.ToList())
			{
				if (i.time > Time.time || !invokes.Contains(i)) continue;
				if (i.rate < 0) invokes.Remove(i);
				else i.time += Math.Max(i.rate, Time.deltaTime);
				if (i.owner != null) CallMethod(i.owner, i.method, null);
			}
		}
	}
}
