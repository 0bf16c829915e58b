using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Helpers on game objects and their children.
	/// </summary>
	public class GameObjectUtil
	{
		public static void show(GameObject go)
		{
			if (go != null)
			{
				go.SetActive(true);
			}
		}

		/// <summary>The first descendant of that name, at any depth, active or not; null when none.</summary>
		public static GameObject findChild(GameObject go, string name)
		{
			if (go == null)
			{
				return null;
			}
			foreach (Transform child in go.transform)
			{
				if (child.name == name)
				{
					return child.gameObject;
				}
				GameObject found = findChild(child.gameObject, name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>The direct child of that name; null when none.</summary>
		public static GameObject getChildByName(GameObject go, string name)
		{
			if (go == null)
			{
				return null;
			}
			Transform child = go.transform.Find(name);
			return child != null ? child.gameObject : null;
		}

		/// <summary>Puts the object and all its descendants on the layer.</summary>
		public static void changeLayer(GameObject go, int layer)
		{
			if (go == null)
			{
				return;
			}
			go.layer = layer;
			foreach (Transform child in go.transform)
			{
				changeLayer(child.gameObject, layer);
			}
		}

		/// <summary>Sets the alpha of the main colour of every renderer in the object and its descendants.</summary>
		public static void alpha(GameObject go, float value)
		{
			if (go == null)
			{
				return;
			}
			foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
			{
				Color color = renderer.material.color;
				color.a = value;
				renderer.material.color = color;
			}
		}
	}
}
