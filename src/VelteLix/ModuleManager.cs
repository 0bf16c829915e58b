using System.Collections.Generic;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Keeps the UI modules by view name. A module is made from its view prefab (UI/View/name),
	/// placed under the NGUI root, and found again while it lives.
	/// </summary>
	public class ModuleManager
	{
		private static Dictionary<string, MonoModuleInterface> _modules = new Dictionary<string, MonoModuleInterface>();

		/// <summary>The module of that view; with create, made from the view's prefab when there is none.</summary>
		public static MonoModuleInterface getModule(string viewName, bool create)
		{
			MonoModuleInterface module;
			if (_modules.TryGetValue(viewName, out module) && module != null)
			{
				return module;
			}
			_modules.Remove(viewName);
			if (!create)
			{
				return null;
			}
			GameObject prefab = SceneTools.LoadResources("UI/View/" + viewName) as GameObject;
			if (prefab == null)
			{
				Debug.Log("no view prefab: " + viewName);
				return null;
			}
			GameObject go = (GameObject)Object.Instantiate(prefab);
			go.name = viewName;
			GameObject root = CommonFunction.getUIRoot();
			if (root != null)
			{
				go.transform.parent = root.transform;
				go.transform.localScale = Vector3.one;
			}
			module = go.GetComponent(typeof(MonoModuleInterface)) as MonoModuleInterface;
			_modules[viewName] = module;
			return module;
		}

		public static void removeModule(MonoModuleInterface module)
		{
			foreach (KeyValuePair<string, MonoModuleInterface> pair in _modules)
			{
				if (ReferenceEquals(pair.Value, module))
				{
					_modules.Remove(pair.Key);
					return;
				}
			}
		}
	}
}
