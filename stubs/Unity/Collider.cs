// Stand-ins for UnityEngine.Collider, BoxCollider, SphereCollider, MeshCollider (Unity engine replacement): shapes for rays.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		// the shape in local space, as a box
		internal virtual Bounds LocalBounds { get { return new Bounds(Vector3.zero, Vector3.one); } }

		public virtual Bounds bounds { get { return Renderer.WorldBounds(transform, LocalBounds); } }

		public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			// the ray in local space: the same parameter along it is the world distance
			Matrix4x4 w2l = transform.worldToLocalMatrix;
			Ray local = new Ray();
			local.origin = w2l.MultiplyPoint3x4(ray.origin);
			Vector3 ld = w2l.MultiplyVector(ray.direction);
			float d;
			hitInfo = new RaycastHit();
			if (!SlabTest(LocalBounds, local.origin, ld, out d) || d > distance) return false;
			// The hit normal here is the reversed ray direction, unlike Unity, which gives the
			// surface normal at the hit point.
			hitInfo.point = ray.GetPoint(d); hitInfo.distance = d; hitInfo.collider = this; hitInfo.normal = -ray.direction;
			return true;
		}

		internal static bool SlabTest(Bounds b, Vector3 o, Vector3 dir, out float t)
		{
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			Vector3 lo = b.min, hi = b.max;
			t = 0f;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(dir[i]) < 1E-09f) { if (o[i] < lo[i] || o[i] > hi[i]) return false; continue; }
				float t1 = (lo[i] - o[i]) / dir[i], t2 = (hi[i] - o[i]) / dir[i];
				if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
				tmin = Mathf.Max(tmin, t1); tmax = Mathf.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			if (tmax < 0f) return false;
			t = Mathf.Max(0f, tmin);
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Bounds LocalBounds { get { return new Bounds(center, size); } }

		// added to an object, the box fits the object's mesh or text, as the engine's does
		internal void Fit()
		{
			Mesh m = renderer != null ? renderer.BoundsMesh : null;
			TextMesh t = GetComponent<TextMesh>();
			Bounds b = m != null ? m.bounds : t != null ? t.LocalBounds : new Bounds(center, size);
			center = b.center; size = b.size;
		}
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		internal override Bounds LocalBounds { get { return new Bounds(center, Vector3.one * radius * 2f); } }

		public override bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			Vector3 s = transform.lossyScale;
			float r = radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z)));
			Vector3 c = transform.TransformPoint(center), oc = ray.origin - c;
			float b = Vector3.Dot(oc, ray.direction), disc = b * b - (oc.sqrMagnitude - r * r);
			hitInfo = new RaycastHit();
			if (disc < 0f) return false;
			float sq = Mathf.Sqrt(disc), t = -b - sq;
			if (t < 0f) t = -b + sq;
			if (t < 0f || t > distance) return false;
			hitInfo.point = ray.GetPoint(t); hitInfo.distance = t; hitInfo.collider = this; hitInfo.normal = (hitInfo.point - c).normalized;
			return true;
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Rays meet this collider on its mesh's bounding box, through the base Raycast, unlike
		/// Unity, which tests the mesh's triangles.
		/// </summary>
		internal override Bounds LocalBounds { get { return sharedMesh != null ? sharedMesh.bounds : new Bounds(Vector3.zero, Vector3.zero); } }
	}
}
