// Stand-in for UnityEngine.GUISkin and GUISettings (Unity engine replacement): a set of named GUIStyles.
namespace UnityEngine
{
	public sealed class GUISettings
	{
		public Color cursorColor { get; set; } = Color.white;
	}

	public sealed class GUISkin : Object
	{
		public GUIStyle box { get; set; } = Named("box");
		public GUIStyle button { get; set; } = Named("button");
		public GUIStyle label { get; set; } = Named("label");
		public GUIStyle textField { get; set; } = Named("textfield");
		public GUIStyle textArea { get; set; } = Named("textarea");
		public GUIStyle toggle { get; set; } = Named("toggle");
		public GUIStyle window { get; set; } = Named("window");
		public GUIStyle horizontalSlider { get; set; } = Named("horizontalslider");
		public GUIStyle horizontalSliderThumb { get; set; } = Named("horizontalsliderthumb");
		public GUIStyle verticalSlider { get; set; } = Named("verticalslider");
		public GUIStyle verticalSliderThumb { get; set; } = Named("verticalsliderthumb");
		public GUIStyle horizontalScrollbar { get; set; } = Named("horizontalscrollbar");
		public GUIStyle horizontalScrollbarThumb { get; set; } = Named("horizontalscrollbarthumb");
		public GUIStyle verticalScrollbar { get; set; } = Named("verticalscrollbar");
		public GUIStyle verticalScrollbarThumb { get; set; } = Named("verticalscrollbarthumb");
		public GUIStyle scrollView { get; set; } = Named("scrollview");
		public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
		public GUISettings settings { get; } = new GUISettings();

		static GUIStyle Named(string n) { GUIStyle s = new GUIStyle(); s.name = n; return s; }

		public GUIStyle FindStyle(string styleName)
		{
			// Unity's skin holds more built-in styles, such as the scrollbar buttons, which this
			// stub neither has nor finds.
			foreach (GUIStyle s in new GUIStyle[] { box, button, label, textField, textArea, toggle, window, horizontalSlider, horizontalSliderThumb,
				verticalSlider, verticalSliderThumb, horizontalScrollbar, horizontalScrollbarThumb, verticalScrollbar, verticalScrollbarThumb, scrollView })
				if (s != null && string.Equals(s.name, styleName, System.StringComparison.OrdinalIgnoreCase)) return s;
			if (customStyles != null)
				foreach (GUIStyle s in customStyles)
					if (s != null && string.Equals(s.name, styleName, System.StringComparison.OrdinalIgnoreCase)) return s;
			return null;
		}

		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle s = FindStyle(styleName);
			if (s != null) return s;
			Debug.LogWarning("Unable to find style '" + styleName + "' in skin '" + name + "'");
			return GUIStyle.none;
		}
	}
}
