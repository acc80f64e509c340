// Stand-in for UnityEngine.GUI (Unity engine replacement): immediate-mode GUI that records each control drawn
// (Engine.Controls) and answers the user's clicks, typing and drags from the Engine's input.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly GUISkin s_defaultSkin = new GUISkin();
		static GUISkin s_skin = s_defaultSkin;
		public static GUISkin skin { get { return s_skin; } set { s_skin = value ?? s_defaultSkin; } }
		public static Color color { get; set; } = Color.white;
		public static Color backgroundColor { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;
		public static bool changed { get; set; }
		public static int depth { get; set; }
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		/// <summary>
		/// Each pass resets this to empty and no control here sets it from its content, unlike
		/// Unity, which sets it to the tooltip of the control under the mouse.
		/// </summary>
		public static string tooltip { get; set; } = "";

		internal static List<GUIControl> s_recorded = new List<GUIControl>();
		static List<GUIControl> s_current = new List<GUIControl>();
		internal static GUIControl s_forced, s_hot, s_focus, s_downCandidate;
		internal static string s_typed;
		static string s_nextName, s_focusName;
		internal static string s_owner = "";
		internal static EventType s_pass = EventType.Repaint;
		static readonly Stack<Vector2> s_groups = new Stack<Vector2>();
		static readonly Stack<Rect> s_clips = new Stack<Rect>();
		internal static Vector2 s_offset;
		static readonly Rect NoClip = new Rect(-1E+06f, -1E+06f, 2E+06f, 2E+06f);
		static Rect s_clip = NoClip; // the visible part of the scroll views drawn in, on the screen
		static bool s_wheelUsed;

		internal static void Reset()
		{
			s_recorded = new List<GUIControl>(); s_forced = s_hot = s_focus = s_downCandidate = null; s_typed = null; s_focusName = null;
		}

		// ---------- the passes a frame runs ----------

		internal static void RunPasses(List<Behaviour> behaviours)
		{
			List<MonoBehaviour> guis = new List<MonoBehaviour>();
			foreach (Behaviour b in behaviours)
				if (b is MonoBehaviour && Engine.HasMethod((MonoBehaviour)b, "OnGUI")) guis.Add((MonoBehaviour)b);
			bool down = false, up = false;
			for (int i = 0; i < 3; i++) { down |= Input.AnyDown(KeyCode.Mouse0 + i); up |= Input.AnyUp(KeyCode.Mouse0 + i); }
			if (down)
			{
				s_downCandidate = null;
				Pass(guis, EventType.MouseDown);
				s_hot = s_forced ?? s_downCandidate;
				s_focus = s_hot != null && s_hot.IsText ? s_hot : null;
			}
			if (up) { Pass(guis, EventType.MouseUp); s_hot = null; }
			if (Input.FirstKeyDown() != KeyCode.None) Pass(guis, EventType.KeyDown);
			Pass(guis, EventType.Repaint);
			for (int i = 0; i < s_current.Count; i++) s_current[i].Index = i;
			s_recorded = s_current;
			s_typed = null;
		}

		static void Pass(List<MonoBehaviour> guis, EventType type)
		{
			s_pass = type;
			Event.current = new Event();
			Event.current.type = type;
			s_current = new List<GUIControl>();
			tooltip = ""; s_wheelUsed = false;
			foreach (MonoBehaviour b in guis)
			{
				if (b.m_destroyed || !b.m_live || !b.m_started) continue;
				s_skin = s_defaultSkin; matrix = Matrix4x4.identity; color = backgroundColor = Color.white; enabled = true; changed = false;
				s_groups.Clear(); s_clips.Clear(); s_offset = Vector2.zero; s_clip = NoClip; GUILayout.ResetLayout();
				s_owner = b.GetType().Name;
				Engine.CallMethod(b, "OnGUI", null, false);
			}
		}

		// ---------- recording and input ----------

		internal static Vector2 MouseGUI { get { return new Vector2(Input.s_mousePosition.x, Screen.height - Input.s_mousePosition.y); } }

		internal static Rect ToAbs(Rect r)
		{
			Vector3 a = matrix.MultiplyPoint3x4(new Vector3(r.x + s_offset.x, r.y + s_offset.y, 0f));
			Vector3 b = matrix.MultiplyPoint3x4(new Vector3(r.xMax + s_offset.x, r.yMax + s_offset.y, 0f));
			return Rect.MinMaxRect(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y), Mathf.Max(a.x, b.x), Mathf.Max(a.y, b.y));
		}

		internal static GUIControl Add(string kind, Rect r, string text, bool clickable, string value)
		{
			GUIControl c = new GUIControl();
			c.Kind = kind; c.Text = text ?? ""; c.Rect = Intersect(ToAbs(r), s_clip); c.Clickable = clickable && enabled; c.Value = value; c.Owner = s_owner; c.Name = s_nextName;
			s_nextName = null;
			// as in the engine, what lies outside a scroll view's visible rect is neither drawn nor hit
			if (c.Rect.width <= 0f || c.Rect.height <= 0f) { c.Clickable = false; return c; }
			c.Index = s_current.Count;
			s_current.Add(c);
			if (s_focusName != null && c.Name == s_focusName) { s_focus = c; s_focusName = null; }
			if (s_pass == EventType.MouseDown && c.Clickable && c.Rect.Contains(MouseGUI)) s_downCandidate = c;
			return c;
		}

		static bool Hot(GUIControl c) { return c.Clickable && s_hot != null && s_hot.Same(c); }
		static bool Released(GUIControl c)
		{
			if (s_pass != EventType.MouseUp || !Hot(c) || !c.Rect.Contains(MouseGUI)) return false;
			s_hot = null;
			changed = true;
			return true;
		}

		static string Str(GUIContent c) { return c != null ? c.Display : ""; }

		// ---------- controls ----------

		public static void Label(Rect position, string text) { Add("Label", position, text, false, null); }
		/// <summary>
		/// The style is ignored here, and only the text and rect are recorded, unlike Unity, which
		/// draws with the style.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) { Add("Label", position, text, false, null); }
		public static void Label(Rect position, Texture image) { Add("Label", position, Str(new GUIContent(image)), false, null); }
		public static void Label(Rect position, GUIContent content) { Add("Label", position, Str(content), false, null); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Label(position, content); }

		public static void Box(Rect position, string text) { Add("Box", position, text, false, null); }
		public static void Box(Rect position, string text, GUIStyle style) { Box(position, text); }

		/// <summary>
		/// Unlike Unity, which draws the texture, this stub neither draws nor records anything.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image) { }

		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Released(Add("Button", position, Str(content), true, null)); }
		public static bool Button(Rect position, GUIContent content) { return Button(position, content, skin.button); }
		public static bool Button(Rect position, string text) { return Button(position, new GUIContent(text), skin.button); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, new GUIContent(text), style); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, new GUIContent(image), style); }

		public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style)
		{
			GUIControl c = Add("RepeatButton", position, Str(content), true, null);
			return Hot(c) && Input.GetMouseButton(0) && c.Rect.Contains(MouseGUI) && s_pass == EventType.Repaint;
		}
		public static bool RepeatButton(Rect position, string text) { return RepeatButton(position, new GUIContent(text), skin.button); }
		public static bool RepeatButton(Rect position, string text, GUIStyle style) { return RepeatButton(position, new GUIContent(text), style); }

		public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
		{
			return Released(Add("Toggle", position, Str(content), true, value ? "on" : "off")) ? !value : value;
		}
		public static bool Toggle(Rect position, bool value, string text) { return Toggle(position, value, new GUIContent(text), skin.toggle); }
		public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return Toggle(position, value, new GUIContent(text), style); }
		public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style) { return Toggle(position, value, new GUIContent(image), style); }

		static string Field(string kind, Rect position, string text, string shown)
		{
			GUIControl c = Add(kind, position, shown, true, shown);
			if (s_typed != null && s_focus != null && s_focus.Same(c))
			{
				text = s_typed;
				s_typed = null;
				changed = true;
			}
			return text ?? "";
		}
		public static string TextField(Rect position, string text) { return Field("TextField", position, text, text); }
		public static string TextArea(Rect position, string text) { return Field("TextArea", position, text, text); }
		public static string TextArea(Rect position, string text, GUIStyle style) { return Field("TextArea", position, text, text); }
		public static string PasswordField(Rect position, string password, char maskChar)
		{
			return Field("PasswordField", position, password, new string(maskChar, (password ?? "").Length));
		}

		static float Slider(string kind, Rect position, float value, float start, float end, bool vertical)
		{
			GUIControl c = Add(kind, position, "", true, value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
			c.Min = start; c.Max = end;
			if (Hot(c) && (Input.GetMouseButton(0) || s_pass == EventType.MouseUp))
			{
				Vector2 m = MouseGUI;
				float t = vertical ? (m.y - c.Rect.y) / Mathf.Max(1f, c.Rect.height) : (m.x - c.Rect.x) / Mathf.Max(1f, c.Rect.width);
				float v = start + Mathf.Clamp01(t) * (end - start);
				if (v != value) changed = true;
				return v;
			}
			return value;
		}
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return Slider("HorizontalSlider", position, value, leftValue, rightValue, false); }
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) { return Slider("HorizontalSlider", position, value, leftValue, rightValue, false); }
		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return Slider("VerticalSlider", position, value, topValue, bottomValue, true); }
		/// <summary>
		/// The size argument is ignored here, so the value can reach rightValue, unlike Unity,
		/// whose scrollbar value stops at rightValue minus size.
		/// </summary>
		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) { return Slider("HorizontalScrollbar", position, value, leftValue, rightValue, false); }
		public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue) { return Slider("VerticalScrollbar", position, value, topValue, bottomValue, true); }

		public static int SelectionGrid(Rect position, int selected, GUIContent[] contents, int xCount, GUIStyle style)
		{
			int n = contents.Length, cols = Mathf.Max(1, xCount), rows = Mathf.Max(1, (n + cols - 1) / cols);
			float w = position.width / cols, h = position.height / rows;
			int result = selected;
			for (int i = 0; i < n; i++)
			{
				Rect cell = new Rect(position.x + (i % cols) * w, position.y + (i / cols) * h, w, h);
				if (Released(Add("SelectionGrid", cell, Str(contents[i]), true, i == selected ? "on" : null))) result = i;
			}
			return result;
		}

		internal static GUIContent[] Contents(string[] texts) { return Array.ConvertAll(texts, t => new GUIContent(t)); }

		// ---------- groups, scroll views, windows ----------

		internal static void PushOffset(Vector2 delta) { s_groups.Push(s_offset); s_clips.Push(s_clip); s_offset += delta; }
		internal static void PopOffset() { if (s_groups.Count > 0) { s_offset = s_groups.Pop(); s_clip = s_clips.Pop(); } }

		static Rect Intersect(Rect a, Rect b) { return Rect.MinMaxRect(Mathf.Max(a.xMin, b.xMin), Mathf.Max(a.yMin, b.yMin), Mathf.Min(a.xMax, b.xMax), Mathf.Min(a.yMax, b.yMax)); }

		public static void BeginGroup(Rect position) { PushOffset(position.position); }
		public static void BeginGroup(Rect position, string text) { if (!string.IsNullOrEmpty(text)) Box(position, text); BeginGroup(position); }
		public static void BeginGroup(Rect position, string text, GUIStyle style) { BeginGroup(position, text); }
		public static void EndGroup() { PopOffset(); }

		// as in the engine: the wheel over the view scrolls it (a notch, 0.1 of the axis, by 60 pixels), held to its content, which is seen through the view only
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Rect view = Intersect(ToAbs(position), s_clip);
			if (s_pass == EventType.Repaint && !s_wheelUsed && Input.s_scroll != 0f && view.Contains(MouseGUI)) { scrollPosition.y -= Input.s_scroll * 600f; s_wheelUsed = true; }
			scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0f, Mathf.Max(0f, viewRect.width - position.width));
			scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0f, Mathf.Max(0f, viewRect.height - position.height));
			PushOffset(position.position - scrollPosition);
			s_clip = view;
			return scrollPosition;
		}
		public static void EndScrollView() { PopOffset(); }

		/// <summary>
		/// Unlike Unity, which can call the window function later in the frame, this calls func at
		/// once. Since windows cannot be dragged here, it always returns clientRect unchanged.
		/// </summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
		{
			Add("Window", clientRect, text, false, null);
			PushOffset(clientRect.position);
			func(id);
			PopOffset();
			return clientRect;
		}
		/// <summary>
		/// Both overloads do nothing, unlike Unity, where they let the user drag the window by the
		/// given area.
		/// </summary>
		public static void DragWindow() { }
		public static void DragWindow(Rect position) { }

		// ---------- focus ----------

		public static void SetNextControlName(string name) { s_nextName = name; }
		public static void FocusControl(string name) { s_focusName = name; if (string.IsNullOrEmpty(name)) s_focus = null; }
		public static string GetNameOfFocusedControl() { return s_focus != null ? s_focus.Name ?? "" : ""; }
	}
}
