// Stand-in for UnityEngine.Plane (Unity engine replacement).
namespace UnityEngine
{
	public struct Plane
	{
		Vector3 m_normal;
		/// <summary>
		/// Unity exposes this value as distance, but this stub has no such property.
		/// </summary>
		float m_distance;

		public Plane(Vector3 inNormal, Vector3 inPoint) { m_normal = inNormal.normalized; m_distance = -Vector3.Dot(m_normal, inPoint); }
		public Plane(Vector3 a, Vector3 b, Vector3 c) { m_normal = Vector3.Cross(b - a, c - a).normalized; m_distance = -Vector3.Dot(m_normal, a); }

		public Vector3 normal { get { return m_normal; } set { m_normal = value; } }

		public void SetNormalAndPosition(Vector3 inNormal, Vector3 inPoint) { m_normal = inNormal.normalized; m_distance = -Vector3.Dot(m_normal, inPoint); }
		public float GetDistanceToPoint(Vector3 p) { return Vector3.Dot(m_normal, p) + m_distance; }
	}
}
