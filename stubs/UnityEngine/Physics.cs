// Stand-in for UnityEngine.Physics, BoxCollider and RaycastHit (the engine is not available here):
// a ray is tested against the enabled box colliders of active objects, as world-aligned boxes.
using System.Collections.Generic;

namespace UnityEngine
{
	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public static class Physics
	{
		public static RaycastHit[] RaycastAll(Ray ray, float distance)
		{
			var hits = new List<RaycastHit>();
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (!go.activeInHierarchy) continue;
				foreach (BoxCollider box in go.GetComponents(typeof(BoxCollider)))
				{
					if (!box.enabled) continue;
					float d;
					if (HitBox(ray, box, out d) && d <= distance)
						hits.Add(new RaycastHit { point = ray.GetPoint(d), distance = d, collider = box });
				}
			}
			return hits.ToArray();
		}

		// Slab test against the box's world bounds.
		static bool HitBox(Ray ray, BoxCollider box, out float distance)
		{
			Vector3 scale = box.transform.lossyScale;
			Vector3 c = box.transform.position + Vector3.Scale(box.center, scale);
			Vector3 half = Vector3.Scale(box.size, scale) * 0.5f;
			float tMin = 0f, tMax = float.PositiveInfinity;
			distance = 0f;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], dir = ray.direction[i];
				float lo = c[i] - Mathf.Abs(half[i]), hi = c[i] + Mathf.Abs(half[i]);
				if (Mathf.Abs(dir) < 1e-8f)
				{
					if (o < lo || o > hi) return false;
					continue;
				}
				float t1 = (lo - o) / dir, t2 = (hi - o) / dir;
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				tMin = Mathf.Max(tMin, t1);
				tMax = Mathf.Min(tMax, t2);
				if (tMin > tMax) return false;
			}
			distance = tMin;
			return true;
		}
	}
}
