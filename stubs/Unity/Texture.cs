// Stand-ins for UnityEngine.Texture, RenderTexture (Unity engine replacement): sizes and settings only.
namespace UnityEngine
{
	public class Texture : Object
	{
		internal int m_width, m_height;
		public virtual int width { get { return m_width; } set { m_width = value; } }
		public virtual int height { get { return m_height; } set { m_height = value; } }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
	}

	public class RenderTexture : Texture
	{
		/// <summary>
		/// This is only stored here. In Unity, setting it makes that texture the target that reads
		/// and draws go to.
		/// </summary>
		public static RenderTexture active { get; set; }
		public int depth { get; set; }
		public RenderTexture(int width, int height, int depth) { m_width = width; m_height = height; this.depth = depth; }
	}
}
