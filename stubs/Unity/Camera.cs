// Stand-in for UnityEngine.Camera (Unity engine replacement): projection arithmetic only; Render draws nothing.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public float fov { get { return fieldOfView; } set { fieldOfView = value; } }
		public float nearClipPlane { get; set; } = 0.3f;
		public float near { get { return nearClipPlane; } set { nearClipPlane = value; } }
		public float farClipPlane { get; set; } = 1000f;
		public float far { get { return farClipPlane; } set { farClipPlane = value; } }
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public Color backgroundColor { get; set; } = new Color(0.192f, 0.302f, 0.475f, 0f);
		/// <summary>
		/// cullingMask, depth and backgroundColor are only stored, read by nothing but CopyFrom; in
		/// Unity they choose the layers drawn, the order cameras draw in and the clear colour.
		/// </summary>
		public int cullingMask { get; set; } = -1;
		public float depth { get; set; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture { get; set; }
		public Rect pixelRect
		{
			get
			{
				float w = targetTexture != null ? targetTexture.width : Screen.width, h = targetTexture != null ? targetTexture.height : Screen.height;
				return new Rect(rect.x * w, rect.y * h, rect.width * w, rect.height * h);
			}
			set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
		}
		float m_aspect = -1f;
		public float aspect { get { return m_aspect > 0f ? m_aspect : pixelRect.width / Mathf.Max(1f, pixelRect.height); } set { m_aspect = value; } }
		Matrix4x4? m_projection;
		public Matrix4x4 projectionMatrix
		{
			get { return m_projection ?? (orthographic ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane)); }
			set { m_projection = value; }
		}
		public Matrix4x4 worldToCameraMatrix { get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * transform.worldToLocalMatrix; } }

		public static Camera main
		{
			get
			{
				foreach (Object o in Engine.FindObjects(typeof(Camera)))
				{
					Camera c = (Camera)o;
					if (c.enabled && c.gameObject.tag == "MainCamera") return c;
				}
				return null;
			}
		}

		// camera space: x right, y up, z forward (the camera's transform)
		Vector3 ScreenToCameraDir(Vector3 p)
		{
			Rect r = pixelRect;
			float nx = (p.x - r.x) / r.width * 2f - 1f, ny = (p.y - r.y) / r.height * 2f - 1f;
			if (orthographic) return new Vector3(nx * orthographicSize * aspect, ny * orthographicSize, 1f);
			float t = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
			return new Vector3(nx * t * aspect, ny * t, 1f);
		}

		public Ray ScreenPointToRay(Vector3 p)
		{
			Vector3 d = ScreenToCameraDir(p);
			Quaternion q = transform.rotation;
			if (orthographic) return new Ray(transform.position + q * new Vector3(d.x, d.y, nearClipPlane), q * Vector3.forward);
			return new Ray(transform.position + q * (d * nearClipPlane), q * d);
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 c = Quaternion.Inverse(transform.rotation) * (w - transform.position);
			Rect r = pixelRect;
			float nx, ny;
			if (orthographic) { nx = c.x / (orthographicSize * aspect); ny = c.y / orthographicSize; }
			else
			{
				float t = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f), z = Mathf.Abs(c.z) < 1E-06f ? 1E-06f : c.z;
				nx = c.x / (z * t * aspect); ny = c.y / (z * t);
			}
			return new Vector3(r.x + (nx + 1f) / 2f * r.width, r.y + (ny + 1f) / 2f * r.height, c.z);
		}

		public void CopyFrom(Camera other)
		{
			fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; orthographic = other.orthographic;
			orthographicSize = other.orthographicSize; backgroundColor = other.backgroundColor; cullingMask = other.cullingMask;
			depth = other.depth; rect = other.rect; targetTexture = other.targetTexture;
			transform.position = other.transform.position; transform.rotation = other.transform.rotation;
		}
		public void Render() { }
	}
}
