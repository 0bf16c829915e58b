// Stand-in for UnityEngine.Camera (the engine is not available here): nothing is drawn; main is the
// first enabled camera on an active object tagged MainCamera, as in Unity.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (var go in Engine.SceneObjects())
				{
					if (go.tag != "MainCamera" || !go.activeInHierarchy) continue;
					var cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		/// <summary>Unity 4's name for main.</summary>
		public static Camera mainCamera { get { return main; } }
	}
}
