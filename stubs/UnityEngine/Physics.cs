// Stand-in for UnityEngine.Physics, RaycastHit, Rigidbody and ForceMode (the engine is not available
// here): ray and sphere tests against the colliders in world space, trigger messages
// (OnTriggerEnter/Stay/Exit) for overlapping pairs where one is a trigger, and rigid bodies that move
// by their velocity under gravity and come to rest on the solid colliders below them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
	}

	public enum ForceMode { Force = 0, Impulse = 1, Acceleration = 5 }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool isKinematic;
		public bool useGravity = true;

		/// <summary>
		/// This changes velocity even on a kinematic body, where Unity's AddForce has no effect.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force / mass * Time.fixedDeltaTime; break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static readonly HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();

		static List<Collider> Colliders(int layerMask)
		{
			return Engine.SceneObjects().Where(go => go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0)
				.SelectMany(go => go.components.OfType<Collider>()).Where(c => c.enabled).ToList();
		}

		public static RaycastHit[] RaycastAll(Ray ray, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
		{
			var hits = new List<RaycastHit>();
			foreach (var c in Colliders(layerMask))
			{
				float d;
				if (c.Raycast(ray, distance, out d)) hits.Add(new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c });
			}
			return hits.ToArray();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
		{
			hitInfo = RaycastAll(ray, distance, layerMask).OrderBy(h => h.distance).FirstOrDefault();
			return hitInfo.collider != null;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = -1)
		{
			return Colliders(layerMask).Where(c => c.Overlaps(position, radius)).ToArray();
		}

		/// <summary>One fixed step: bodies move, then trigger pairs get their messages.</summary>
		internal static void Simulate(float dt)
		{
			var all = Colliders(-1);
			foreach (var body in Engine.SceneObjects().Where(go => go.activeInHierarchy).Select(go => go.GetComponent<Rigidbody>()))
			{
				if (body == null || body.isKinematic) continue;
				if (body.useGravity) body.velocity += gravity * dt;
				body.transform.position += body.velocity * dt;
				Collider own = body.GetComponent<Collider>();
				// Solid colliders only stop a falling body from above. Nothing here stops sideways
				// or upward motion, and no OnCollision messages are sent, unlike Unity.
				if (own == null || body.velocity.y > 0) continue;
				foreach (var ground in all)
				{
					if (ground.isTrigger || ground.gameObject == body.gameObject || ground.attachedRigidbody != null && !ground.attachedRigidbody.isKinematic) continue;
					Bounds a = own.bounds, g = ground.bounds;
					if (!a.Intersects(g) || a.center.y < g.max.y) continue;
					body.transform.position += new Vector3(0, g.max.y - a.min.y, 0);
					body.velocity = new Vector3(body.velocity.x, 0, body.velocity.z);
				}
			}
			// Trigger pairs are found by bounds overlap alone, with no Rigidbody needed on either
			// side. Unity tests the real shapes and sends trigger messages only when one side has
			// a Rigidbody.
			var now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
					if ((all[i].isTrigger || all[j].isTrigger) && all[i].gameObject != all[j].gameObject && all[i].bounds.Intersects(all[j].bounds))
						now.Add(new KeyValuePair<Collider, Collider>(all[i], all[j]));
			foreach (var p in touching.ToList())
			{
				if (now.Contains(p)) continue;
				touching.Remove(p);
				if (p.Key == null || p.Value == null) continue;
				Tell(p, "OnTriggerExit");
			}
			foreach (var p in now) Tell(p, touching.Add(p) ? "OnTriggerEnter" : "OnTriggerStay");
		}

		static void Tell(KeyValuePair<Collider, Collider> pair, string message)
		{
			if (pair.Key.gameObject.activeInHierarchy) pair.Key.gameObject.SendMessage(message, pair.Value, SendMessageOptions.DontRequireReceiver);
			if (pair.Value.gameObject.activeInHierarchy) pair.Value.gameObject.SendMessage(message, pair.Key, SendMessageOptions.DontRequireReceiver);
		}
	}
}
