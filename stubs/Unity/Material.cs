// Stand-ins for UnityEngine.Material and Shader (Unity engine replacement): named properties kept, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new Shader in this stub, unlike Unity, which returns null when no
		/// shader has that name.
		/// </summary>
		public static Shader Find(string name) { Shader s = new Shader(); s.name = name; return s; }
	}

	public class Material : Object
	{
		Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
		Dictionary<string, float> m_floats = new Dictionary<string, float>();
		Dictionary<string, Texture> m_textures = new Dictionary<string, Texture>();
		Dictionary<string, Vector2> m_offsets = new Dictionary<string, Vector2>();

		public Shader shader { get; set; }

		public Material(string contents) { shader = Shader.Find(contents); name = contents; m_colors["_Color"] = Color.white; }
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; m_colors["_Color"] = Color.white; }
		public Material(Material source)
		{
			shader = source.shader; name = source.name;
			m_colors = new Dictionary<string, Color>(source.m_colors); m_floats = new Dictionary<string, float>(source.m_floats);
			m_textures = new Dictionary<string, Texture>(source.m_textures); m_offsets = new Dictionary<string, Vector2>(source.m_offsets);
		}

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public Color GetColor(string name) { Color c; return m_colors.TryGetValue(name, out c) ? c : Color.white; }
		public void SetColor(string name, Color c) { m_colors[name] = c; }
		public void SetFloat(string name, float f) { m_floats[name] = f; }
		public Texture GetTexture(string name) { Texture t; return m_textures.TryGetValue(name, out t) ? t : null; }
		public void SetTexture(string name, Texture t) { m_textures[name] = t; }
		public void SetTextureOffset(string name, Vector2 v) { m_offsets[name] = v; }
		/// <summary>
		/// Nothing is prepared for drawing here, and every call reports success.
		/// </summary>
		public bool SetPass(int pass) { return true; }
	}
}
