// Stand-ins for UnityEngine.Renderer, MeshRenderer, SkinnedMeshRenderer, MeshFilter (Unity engine replacement): they draw nothing;
// bounds come from the mesh.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_materials = new Material[] { new Material("Diffuse") };
		bool m_instanced;

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return m_materials.Length > 0 ? m_materials[0] : null; }
			set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; m_instanced = false; }
		}
		public Material[] sharedMaterials { get { return (Material[])m_materials.Clone(); } set { m_materials = (Material[])value.Clone(); m_instanced = false; } }
		// like Unity, reading material makes this renderer's own copies
		public Material material
		{
			get { Instance(); return m_materials.Length > 0 ? m_materials[0] : null; }
			set { sharedMaterial = value; m_instanced = true; }
		}
		public Material[] materials { get { Instance(); return (Material[])m_materials.Clone(); } set { m_materials = (Material[])value.Clone(); m_instanced = true; } }
		void Instance()
		{
			if (m_instanced) return;
			m_instanced = true;
			for (int i = 0; i < m_materials.Length; i++) if (m_materials[i] != null) m_materials[i] = new Material(m_materials[i]);
		}

		internal virtual Mesh BoundsMesh { get { MeshFilter f = GetComponent<MeshFilter>(); return f != null ? f.sharedMesh : null; } }

		public Bounds bounds
		{
			get
			{
				Mesh m = BoundsMesh;
				if (m != null) return WorldBounds(transform, m.bounds);
				Collider c = collider;
				return c != null ? c.bounds : new Bounds(transform.position, Vector3.zero);
			}
		}

		internal static Bounds WorldBounds(Transform t, Bounds local)
		{
			Matrix4x4 m = t.localToWorldMatrix;
			Vector3 lo = local.min, hi = local.max;
			Bounds b = new Bounds(m.MultiplyPoint3x4(lo), Vector3.zero);
			for (int i = 1; i < 8; i++)
				b.Encapsulate(m.MultiplyPoint3x4(new Vector3((i & 1) != 0 ? hi.x : lo.x, (i & 2) != 0 ? hi.y : lo.y, (i & 4) != 0 ? hi.z : lo.z)));
			return b;
		}
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		internal override Mesh BoundsMesh { get { return sharedMesh; } }
	}

	public class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Reading mesh gives the shared mesh itself here, creating an empty one only when there is
		/// none, unlike Unity, which gives the filter its own copy of the shared mesh on first
		/// access.
		/// </summary>
		public Mesh mesh { get { return sharedMesh ?? (sharedMesh = new Mesh()); } set { sharedMesh = value; } }
	}
}
