// Stand-in for UnityEngine.GUILayout, GUILayoutOption and GUILayoutUtility (Unity engine replacement):
// a plain flow layout (controls stacked in vertical groups, side by side in horizontal ones) over GUI.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GUILayoutOption
	{
		internal string kind;
		internal float value;
		internal GUILayoutOption(string kind, float value) { this.kind = kind; this.value = value; }
	}

	public static class GUILayoutUtility
	{
		public static Rect GetLastRect() { return GUILayout.s_lastRect; }
	}

	public static class GUILayout
	{
		// fit: a column in a row, as wide as its content (the engine gives a row's room to its flexible spaces first)
		class Group { public Rect area; public bool horizontal, fit; public float cursor, extent; public bool pushedOffset; public GUILayoutOption[] options; public int kind; public string view; }

		const float Spacing = 0f; // the blank skins' styles have no margins
		static readonly Stack<Group> s_stack = new Stack<Group>();
		static Group s_root;
		internal static Rect s_lastRect;
		// a scroll view's content height, from its last layout (the engine has it from its layout pass), by script and order
		static readonly Dictionary<string, float> s_contentHeights = new Dictionary<string, float>();
		static int s_views;

		internal static void ResetLayout()
		{
			s_stack.Clear(); s_views = 0;
			s_root = new Group();
			s_root.area = new Rect(0f, 0f, Screen.width, Screen.height);
		}

		static Group Top { get { return s_stack.Count > 0 ? s_stack.Peek() : s_root ?? (s_root = new Group { area = new Rect(0f, 0f, Screen.width, Screen.height) }); } }

		static float Opt(GUILayoutOption[] options, string kind, float dflt)
		{
			if (options != null) foreach (GUILayoutOption o in options) if (o != null && o.kind == kind) return o.value;
			return dflt;
		}

		// an entry's width (or height): its Width, held under its MaxWidth
		static float Size(GUILayoutOption[] options, string kind, float v)
		{
			return Mathf.Min(Opt(options, kind, v), Opt(options, "max" + kind, float.MaxValue));
		}

		internal static Rect Next(float w, float h, GUILayoutOption[] options)
		{
			Group g = Top;
			w = Size(options, "width", w); h = Size(options, "height", h);
			Rect r;
			if (g.horizontal) { r = new Rect(g.area.x + g.cursor, g.area.y, w, h); g.cursor += w + Spacing; g.extent = Mathf.Max(g.extent, h); }
			else { r = new Rect(g.area.x, g.area.y + g.cursor, w, h); g.cursor += h + Spacing; g.extent = Mathf.Max(g.extent, w); }
			s_lastRect = r;
			return r;
		}

		internal static Rect Place(GUIContent content, GUIStyle style, GUILayoutOption[] options)
		{
			style = style ?? GUI.skin.label;
			Vector2 size = style.CalcSize(content);
			// in a column a control fills it; in a row it keeps its own width, or stretches up to its MaxWidth
			float w = !Top.horizontal && !Top.fit ? Top.area.width : style.stretchWidth && style.fixedWidth == 0f ? Mathf.Max(size.x, Opt(options, "maxwidth", 0f)) : size.x;
			return Next(w, size.y, options);
		}

		static void Begin(bool horizontal, GUILayoutOption[] options)
		{
			Group p = Top, g = new Group();
			g.horizontal = horizontal; g.options = options;
			float w = Size(options, "width", p.horizontal ? p.area.width - p.cursor : p.area.width);
			float h = Size(options, "height", p.horizontal ? p.area.height : p.area.height - p.cursor);
			g.fit = (p.horizontal || p.fit) && Opt(options, "width", Opt(options, "maxwidth", -1f)) < 0f;
			g.area = p.horizontal ? new Rect(p.area.x + p.cursor, p.area.y, w, h) : new Rect(p.area.x, p.area.y + p.cursor, w, h);
			s_stack.Push(g);
		}

		static void End()
		{
			if (s_stack.Count == 0) return;
			Group g = s_stack.Pop();
			if (g.pushedOffset) GUI.PopOffset();
			if (g.view != null) s_contentHeights[g.view] = g.cursor;
			float used = Mathf.Max(0f, g.cursor - Spacing);
			Vector2 size = g.kind == 2 ? g.area.size : (g.horizontal ? new Vector2(used, g.extent) : new Vector2(g.extent, used));
			if (g.kind != 1) Next(size.x, size.y, g.options);
		}

		public static GUILayoutOption Width(float w) { return new GUILayoutOption("width", w); }
		public static GUILayoutOption Height(float h) { return new GUILayoutOption("height", h); }
		public static GUILayoutOption MaxWidth(float w) { return new GUILayoutOption("maxwidth", w); }
		public static GUILayoutOption MaxHeight(float h) { return new GUILayoutOption("maxheight", h); }
		/// <summary>
		/// No layout code here reads an "expandheight" option, so this has no effect, unlike Unity,
		/// where it makes the entry grow to fill the height.
		/// </summary>
		public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption("expandheight", expand ? 1f : 0f); }

		public static void BeginHorizontal(params GUILayoutOption[] options) { Begin(true, options); }
		public static void EndHorizontal() { End(); }
		public static void BeginVertical(params GUILayoutOption[] options) { Begin(false, options); }
		/// <summary>
		/// The style is ignored, so no background is drawn, unlike Unity, which draws the group
		/// with it.
		/// </summary>
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { Begin(false, options); }
		public static void EndVertical() { End(); }

		public static void BeginArea(Rect screenRect) { BeginArea(screenRect, ""); }
		public static void BeginArea(Rect screenRect, string text) { GUI.BeginGroup(screenRect, text); PushArea(screenRect); }
		public static void BeginArea(Rect screenRect, GUIStyle style) { BeginArea(screenRect, ""); }
		public static void BeginArea(Rect screenRect, string text, GUIStyle style) { BeginArea(screenRect, text); }
		static void PushArea(Rect r)
		{
			Group g = new Group();
			g.area = new Rect(0f, 0f, r.width, r.height); g.kind = 1;
			s_stack.Push(g);
		}
		// as the engine's: the area's GUI group ends even when the layout group that ends is not the area's
		public static void EndArea() { End(); GUI.EndGroup(); }

		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			Begin(false, options);
			Group g = s_stack.Peek();
			g.view = GUI.s_owner + "#" + s_views++;
			float content;
			if (!s_contentHeights.TryGetValue(g.view, out content)) content = g.area.height + scrollPosition.y;
			scrollPosition = GUI.BeginScrollView(g.area, scrollPosition, new Rect(0f, 0f, g.area.width, content));
			g.pushedOffset = true; g.kind = 2;
			g.area = new Rect(0f, 0f, g.area.width, g.area.height);
			return scrollPosition;
		}
		/// <summary>
		/// Both show flags are ignored, and no scrollbars are recorded here.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return BeginScrollView(scrollPosition, options); }
		public static void EndScrollView() { End(); }

		public static void Space(float pixels) { Group g = Top; g.cursor += pixels; }
		/// <summary>
		/// This leaves no room, unlike Unity, which hands the group's leftover space to its
		/// flexible spaces.
		/// </summary>
		public static void FlexibleSpace() { }

		public static void Label(string text, params GUILayoutOption[] options) { GUI.Label(Place(new GUIContent(text), GUI.skin.label, options), text); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Place(new GUIContent(text), style, options), text); }
		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Box(Place(new GUIContent(text), style, options), text); }

		public static bool Button(string text, params GUILayoutOption[] options) { return Button(new GUIContent(text), GUI.skin.button, options); }
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return Button(new GUIContent(text), style, options); }
		public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(Place(content, style, options), content, style); }

		public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return Toggle(value, new GUIContent(text), GUI.skin.toggle, options); }
		public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return Toggle(value, new GUIContent(text), style, options); }
		public static bool Toggle(bool value, Texture image, GUIStyle style, params GUILayoutOption[] options) { return Toggle(value, new GUIContent(image), style, options); }
		public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toggle(Place(content, style, options), value, content, style); }

		public static string TextField(string text, params GUILayoutOption[] options) { return GUI.TextField(Place(new GUIContent(text), GUI.skin.textField, options), text); }
		public static string TextArea(string text, params GUILayoutOption[] options) { return GUI.TextArea(Place(new GUIContent(text), GUI.skin.textArea, options), text); }
		public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) { return GUI.PasswordField(Place(new GUIContent(password), GUI.skin.textField, options), password, maskChar); }

		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return GUI.HorizontalSlider(Next(Top.horizontal ? 100f : Top.area.width, 12f, options), value, leftValue, rightValue); }
		public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options) { return GUI.VerticalSlider(Next(12f, 100f, options), value, topValue, bottomValue); }

		public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return SelectionGrid(selected, GUI.Contents(texts), xCount, GUI.skin.button, options); }
		public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, GUIStyle style, params GUILayoutOption[] options)
		{
			int cols = Mathf.Max(1, xCount), rows = Mathf.Max(1, (contents.Length + cols - 1) / cols);
			return GUI.SelectionGrid(Next(Top.horizontal ? cols * 80f : Top.area.width, rows * 24f, options), selected, contents, xCount, style);
		}

		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { return Window(id, screenRect, func, text, GUI.skin.window, options); }
		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, GUIStyle style, params GUILayoutOption[] options)
		{
			// The layout options are not applied, so the window always keeps screenRect's size,
			// unlike Unity, which can size it to its content and options.
			return GUI.Window(id, screenRect, wid =>
			{
				Group g = new Group();
				g.area = new Rect(6f, 20f, screenRect.width - 12f, screenRect.height - 26f); g.kind = 1;
				s_stack.Push(g);
				func(wid);
				if (s_stack.Count > 0 && s_stack.Peek() == g) s_stack.Pop();
			}, text, style);
		}
	}
}
