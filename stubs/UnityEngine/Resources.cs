// Stand-in for UnityEngine.Resources and TextAsset (the engine is not available here): loads from
// the Resources folder beside the built assemblies. Text files give a TextAsset, prefab files a
// GameObject; art (textures, clips, materials, ...) is a blank placeholder of the type asked for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		internal static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = path + "|" + systemTypeInstance.Name;
			Object asset;
			if (loaded.TryGetValue(key, out asset) && asset != null) return asset;
			asset = Read(path, systemTypeInstance);
			if (asset != null) loaded[key] = asset;
			return asset;
		}

		static Object Read(string path, Type type)
		{
			string file = Find(path);
			if (file != null && file.EndsWith(".prefab"))
			{
				if (type.IsAssignableFrom(typeof(GameObject))) return Prefab.Load(file, path);
				// A component type gives that component of the prefab's root, as in Unity.
				return typeof(Component).IsAssignableFrom(type) ? Prefab.Load(file, path).GetComponent(type) : null;
			}
			if (file != null && type.IsAssignableFrom(typeof(TextAsset)))
				return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
			if (type == typeof(Object) || type == typeof(GameObject) || type == typeof(TextAsset)) return null;
			var art = (Object)Activator.CreateInstance(type, true);
			art.name = Path.GetFileName(path);
			return art;
		}

		static string Find(string path)
		{
			string dir = Path.GetDirectoryName(Path.Combine(Root, path));
			if (!Directory.Exists(dir)) return null;
			foreach (var f in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
				if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) return f;
			return null;
		}

		/// <summary>Lets go of every loaded asset: what no script still holds is freed, and a later Load reads the file again.</summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			loaded.Clear();
			return new AsyncOperation(Time.frameCount);
		}

		/// <summary>Lets go of one loaded asset; a later Load of its path reads the file again.</summary>
		public static void UnloadAsset(Object assetToUnload)
		{
			foreach (var key in new List<string>(loaded.Keys))
				if (ReferenceEquals(loaded[key], assetToUnload)) loaded.Remove(key);
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] data;
		internal TextAsset(byte[] data) { this.data = data; }
		public string text { get { return Encoding.UTF8.GetString(data).TrimStart('\uFEFF'); } }
		public override string ToString() { return text; }
	}
}
