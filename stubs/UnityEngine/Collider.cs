// Stand-in for UnityEngine.Collider, BoxCollider, SphereCollider and CapsuleCollider (the engine is
// not available here): shapes in world space that the stand-in's Physics tests against. Boxes and
// capsules are taken as the box that holds them in world space; spheres are exact.
namespace UnityEngine
{
	public class Collider : Component
	{
		[SerializeField] bool m_Enabled = true;
		public bool isTrigger;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }

		/// <summary>The box that holds the collider in world space.</summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		/// <summary>The distance along the ray at which it enters the collider.</summary>
		internal virtual bool Raycast(Ray ray, float maxDistance, out float distance)
		{
			Bounds b = bounds;
			float tMin = 0f, tMax = maxDistance;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i], lo = b.min[i], hi = b.max[i];
				if (Mathf.Abs(d) < 1e-8f)
				{
					if (o < lo || o > hi) { distance = 0; return false; }
					continue;
				}
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
				tMin = Mathf.Max(tMin, t1);
				tMax = Mathf.Min(tMax, t2);
				if (tMin > tMax) { distance = 0; return false; }
			}
			distance = tMin;
			return true;
		}

		internal virtual bool Overlaps(Vector3 center, float radius)
		{
			Bounds b = bounds;
			Vector3 nearest = Vector3.Max(b.min, Vector3.Min(b.max, center));
			return (nearest - center).sqrMagnitude <= radius * radius;
		}

		/// <summary>The box around the given local box, in world space.</summary>
		protected Bounds WorldBox(Vector3 localCenter, Vector3 localSize)
		{
			Vector3 e = localSize * 0.5f;
			Bounds b = new Bounds(transform.TransformPoint(localCenter), Vector3.zero);
			for (int i = 0; i < 8; i++)
				b.Encapsulate(transform.TransformPoint(localCenter + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
			return b;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		public override Bounds bounds { get { return WorldBox(center, size); } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;

		Vector3 worldCenter { get { return transform.TransformPoint(center); } }
		float worldRadius
		{
			get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }
		}

		public override Bounds bounds { get { float r = worldRadius; return new Bounds(worldCenter, new Vector3(r, r, r) * 2f); } }

		internal override bool Raycast(Ray ray, float maxDistance, out float distance)
		{
			Vector3 m = ray.origin - worldCenter;
			float r = worldRadius, b = Vector3.Dot(m, ray.direction), c = m.sqrMagnitude - r * r;
			distance = 0;
			if (c > 0f && b > 0f) return false;
			float disc = b * b - c;
			if (disc < 0f) return false;
			distance = Mathf.Max(0f, -b - Mathf.Sqrt(disc));
			return distance <= maxDistance;
		}

		internal override bool Overlaps(Vector3 center, float radius)
		{
			float r = worldRadius + radius;
			return (worldCenter - center).sqrMagnitude <= r * r;
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float height = 2f;
		/// <summary>The axis the capsule lies along: 0 x, 1 y, 2 z.</summary>
		public int direction = 1;

		public override Bounds bounds
		{
			get
			{
				Vector3 size = new Vector3(radius, radius, radius) * 2f;
				size[direction] = Mathf.Max(height, radius * 2f);
				return WorldBox(center, size);
			}
		}
	}
}
