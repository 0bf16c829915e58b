// Stand-in for UnityEngine.Camera (the engine is not available here): nothing is drawn; main is the
// first enabled camera on an active object tagged MainCamera, as in Unity. Its projection maths
// (perspective or orthographic, looking along its forward) map world points to the screen and
// screen points to rays.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;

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

		public static Camera mainCamera { get { return main; } }

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		// Half the view's height and width at one unit of depth (perspective) or in all (orthographic).
		float HalfHeight { get { return orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float depth = orthographic ? 1f : local.z;
			float x = local.x / (depth * HalfHeight * aspect);
			float y = local.y / (depth * HalfHeight);
			return new Vector3((x + 1f) * 0.5f * Screen.width, (y + 1f) * 0.5f * Screen.height, local.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float x = position.x / Screen.width * 2f - 1f;
			float y = position.y / Screen.height * 2f - 1f;
			if (orthographic)
				return new Ray(transform.position + transform.rotation * new Vector3(x * HalfHeight * aspect, y * HalfHeight, 0f), transform.forward);
			return new Ray(transform.position, transform.rotation * new Vector3(x * HalfHeight * aspect, y * HalfHeight, 1f));
		}
	}
}
