// The stand-in engine's reader of the project's prefab files (Resources/<path>.prefab): a prefab's
// objects, components and inspector values, no art. One line each:
//   # a comment
//   <object path>: <Component> <Component> ...   "/" is the root, "A/B" a child (made with its parents)
//   <object path> <Component>.<member> = <value> an inspector value of that object's component (a
//                                                 field, or a property); "GameObject" names the object
// A value is read by the member's type: a number, text, true/false, an enum name, numbers
// separated by commas for vectors and colours, an object path of the prefab for a reference (a path
// that is not in it loads that resource), items separated by commas for arrays and lists.
// The prefab is an asset: it is not in the scene and does not wake; Instantiate copies it there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	internal static class Prefab
	{
		static readonly Regex ValueLine = new Regex(@"^(.+?)\s+(\w+)\.(\w+)\s*=\s*(.*)$");
		static readonly Regex ObjectLine = new Regex(@"^(.+?):\s*(.*)$");
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal static GameObject Load(string file, string path)
		{
			bool wasCreatingAsset = Engine.creatingAsset;
			Engine.creatingAsset = true;
			try
			{
				var root = new GameObject(Path.GetFileName(path), true);
				string[] lines = File.ReadAllLines(file);
				var values = new List<int>();
				for (int n = 0; n < lines.Length; n++)
				{
					string line = lines[n].Trim();
					if (line.Length == 0 || line.StartsWith("#")) continue;
					if (ValueLine.IsMatch(line)) { values.Add(n); continue; }
					Match m = ObjectLine.Match(line);
					if (!m.Success) { Fault(file, n, "neither objects nor a value: " + line); continue; }
					GameObject go = Object(root, m.Groups[1].Value, true);
					var listed = new List<Type>();
					foreach (string name in m.Groups[2].Value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
					{
						Type type = ComponentType(name);
						if (type == null) { Fault(file, n, "no component " + name); continue; }
						if (type == typeof(Transform)) continue;
						listed.Add(type);
						// A component already added for a [RequireComponent] of an earlier one counts as listed.
						if (go.components.Count(c => c.GetType() == type) < listed.Count(t => t == type)) go.AddComponent(type);
					}
				}
				// Values after every object and component is in place, so a reference may name any of them.
				foreach (int n in values)
				{
					Match m = ValueLine.Match(lines[n].Trim());
					try { Set(root, m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value.Trim()); }
					catch (Exception e) { Fault(file, n, e.Message); }
				}
				return root;
			}
			finally
			{
				Engine.creatingAsset = wasCreatingAsset;
			}
		}

		/// <summary>The component type of that name (other assemblies may have types of the same name).</summary>
		static Type ComponentType(string name)
		{
			return Engine.FindType(name, typeof(Component));
		}

		static void Fault(string file, int n, string message)
		{
			Debug.LogError(Path.GetFileName(file) + ":" + (n + 1) + ": " + message);
		}

		/// <summary>The object at path under root ("/" is root), made with its parents when make is set.</summary>
		static GameObject Object(GameObject root, string path, bool make)
		{
			Transform t = root.transform;
			foreach (string name in path.Trim().Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				Transform child = null;
				foreach (Transform c in t) if (c.name == name) { child = c; break; }
				if (child == null)
				{
					if (!make) return null;
					child = new GameObject(name, true).transform;
					child.SetParentLocal(t);
				}
				t = child;
			}
			return t.gameObject;
		}

		static void Set(GameObject root, string path, string component, string member, string text)
		{
			GameObject go = Object(root, path, true);
			object target = go;
			if (component != "GameObject")
			{
				Type type = ComponentType(component);
				target = type == null ? null : go.GetComponent(type);
				if (target == null) throw new Exception(path + " has no component " + component);
			}
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(member, Members | BindingFlags.DeclaredOnly);
				if (f == null) continue;
				if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) throw new Exception(component + "." + member + " is not an inspector value");
				f.SetValue(target, Value(root, text, f.FieldType));
				return;
			}
			PropertyInfo p = target.GetType().GetProperty(member, Members);
			if (p == null || !p.CanWrite) throw new Exception(component + " has no member " + member);
			p.SetValue(target, Value(root, text, p.PropertyType));
		}

		static object Value(GameObject root, string text, Type type)
		{
			if (type == typeof(string)) return text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2) : text;
			if (type == typeof(bool)) return bool.Parse(text);
			if (type.IsEnum) return Enum.Parse(type, text, true);
			if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type item = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
				string[] parts = text.Length == 0 ? new string[0] : text.Split(',');
				IList list = type.IsArray ? (IList)Array.CreateInstance(item, parts.Length) : (IList)Activator.CreateInstance(type);
				for (int i = 0; i < parts.Length; i++)
				{
					object v = Value(root, parts[i].Trim(), item);
					if (type.IsArray) list[i] = v; else list.Add(v);
				}
				return list;
			}
			if (typeof(Object).IsAssignableFrom(type))
			{
				if (text.Length == 0 || text == "null") return null;
				GameObject go = Object(root, text, false);
				if (go == null) return Resources.Load(text, type);
				if (type.IsAssignableFrom(typeof(GameObject))) return go;
				return go.GetComponent(type);
			}
			// Vectors, colours, quaternions, rectangles: their numbers in the order of their constructor.
			float[] numbers = text.Split(',').Select(s => float.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
			ConstructorInfo ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == numbers.Length
				&& c.GetParameters().All(p => p.ParameterType == typeof(float)));
			if (ctor == null) throw new Exception("can't read " + type.Name + " from " + text);
			return ctor.Invoke(numbers.Cast<object>().ToArray());
		}
	}
}
