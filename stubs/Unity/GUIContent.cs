// Stand-in for UnityEngine.GUIContent (Unity engine replacement).
namespace UnityEngine
{
	public class GUIContent
	{
		public string text { get; set; }
		public Texture image { get; set; }
		public string tooltip { get; set; }

		public GUIContent(string text) : this(text, null, "") { }
		public GUIContent(Texture image) : this("", image, "") { }
		public GUIContent(string text, Texture image) : this(text, image, "") { }
		public GUIContent(string text, string tooltip) : this(text, null, tooltip) { }
		public GUIContent(Texture image, string tooltip) : this("", image, tooltip) { }
		public GUIContent(string text, Texture image, string tooltip) { this.text = text ?? ""; this.image = image; this.tooltip = tooltip ?? ""; }

		// how the recorded control list shows it
		internal string Display
		{
			get
			{
				if (!string.IsNullOrEmpty(text)) return text;
				if (!string.IsNullOrEmpty(tooltip)) return tooltip;
				return image != null ? "[" + image.name + "]" : "";
			}
		}
	}
}
