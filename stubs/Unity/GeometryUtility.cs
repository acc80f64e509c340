// Stand-in for UnityEngine.GeometryUtility (Unity engine replacement).
namespace UnityEngine
{
	public static class GeometryUtility
	{
		public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
		{
			foreach (Plane p in planes)
			{
				Vector3 n = p.normal, e = bounds.extents;
				float r = e.x * Mathf.Abs(n.x) + e.y * Mathf.Abs(n.y) + e.z * Mathf.Abs(n.z);
				if (p.GetDistanceToPoint(bounds.center) + r < 0f) return false;
			}
			return true;
		}
	}
}
