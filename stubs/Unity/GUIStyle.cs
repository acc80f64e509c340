// Stand-in for UnityEngine.GUIStyle and GUIStyleState (Unity engine replacement): sizes are estimated from the text length.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; } = Color.black;
	}

	[System.Serializable]
	public class GUIStyle
	{
		public string name { get; set; } = "";
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState hover { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
		public GUIStyleState focused { get; set; } = new GUIStyleState();
		public GUIStyleState onHover { get; set; } = new GUIStyleState();
		public RectOffset border { get; set; } = new RectOffset();
		public RectOffset padding { get; set; } = new RectOffset();
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAnchor alignment { get; set; }
		public bool wordWrap { get; set; }
		public TextClipping clipping { get; set; }
		public float fixedWidth { get; set; }
		public float fixedHeight { get; set; }
		public bool stretchWidth { get; set; } = true;
		public float lineHeight { get { return (fontSize > 0 ? fontSize : 13) * 1.25f; } }

		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			name = other.name; font = other.font; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment;
			wordWrap = other.wordWrap; clipping = other.clipping; fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
			stretchWidth = other.stretchWidth;
			normal = Copy(other.normal); hover = Copy(other.hover); active = Copy(other.active); focused = Copy(other.focused);
			onHover = Copy(other.onHover);
			border = Copy(other.border); padding = Copy(other.padding);
		}
		static GUIStyleState Copy(GUIStyleState s) { GUIStyleState c = new GUIStyleState(); c.background = s.background; c.textColor = s.textColor; return c; }
		static RectOffset Copy(RectOffset o) { return new RectOffset(o.left, o.right, o.top, o.bottom); }

		public static GUIStyle none { get { GUIStyle s = new GUIStyle(); s.name = "none"; return s; } }
		public static implicit operator GUIStyle(string str) { return GUI.skin.GetStyle(str); }

		float CharWidth { get { return (fontSize > 0 ? fontSize : 13) * 0.55f; } }

		/// <summary>
		/// For example, a 10-character line at the default size 13 measures 71.5 by 16.25 plus
		/// padding. Unity measures the font's glyphs instead.
		/// </summary>
		public Vector2 CalcSize(GUIContent content)
		{
			string t = content != null ? content.text ?? "" : "";
			float w = 0f;
			foreach (string line in t.Split('\n')) w = Mathf.Max(w, line.Length * CharWidth);
			float h = t.Split('\n').Length * lineHeight;
			if (content != null && content.image != null) { w += content.image.width; h = Mathf.Max(h, content.image.height); }
			w += padding.horizontal; h += padding.vertical;
			return new Vector2(fixedWidth > 0f ? fixedWidth : w, fixedHeight > 0f ? fixedHeight : h);
		}

		/// <summary>
		/// The wrapped line count is estimated here as characters times width over the inner width,
		/// without breaking at words as Unity does.
		/// </summary>
		public float CalcHeight(GUIContent content, float width)
		{
			if (fixedHeight > 0f) return fixedHeight;
			string t = content != null ? content.text ?? "" : "";
			float inner = Mathf.Max(1f, width - padding.horizontal);
			int lines = 0;
			foreach (string line in t.Split('\n')) lines += wordWrap ? Mathf.Max(1, Mathf.CeilToInt(line.Length * CharWidth / inner)) : 1;
			return lines * lineHeight + padding.vertical;
		}

		public override string ToString() { return "GUIStyle '" + name + "'"; }
	}
}
