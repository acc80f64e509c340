// Part of the Unity engine stand-in (not a Unity API): one control an OnGUI pass drew, as Engine.Controls lists it.
namespace UnityEngine
{
	public sealed class GUIControl
	{
		public int Index { get; internal set; }
		/// <summary>Button, RepeatButton, Toggle, Label, Box, TextField, TextArea, PasswordField, HorizontalSlider, VerticalSlider, HorizontalScrollbar, VerticalScrollbar, SelectionGrid, Window.</summary>
		public string Kind { get; internal set; }
		public string Text { get; internal set; }
		/// <summary>On the screen, GUI coordinates (y down from the top).</summary>
		public Rect Rect { get; internal set; }
		/// <summary>Toggle on/off, slider value, field content; null for the rest.</summary>
		public string Value { get; internal set; }
		public bool Clickable { get; internal set; }
		/// <summary>The script whose OnGUI drew it.</summary>
		public string Owner { get; internal set; }
		public float Min { get; internal set; }
		public float Max { get; internal set; }
		internal string Name;

		internal bool IsText { get { return Kind == "TextField" || Kind == "TextArea" || Kind == "PasswordField" || Kind.EndsWith("Slider") || Kind.EndsWith("Scrollbar"); } }
		internal bool Same(GUIControl o) { return o != null && Kind == o.Kind && Rect == o.Rect && (IsText || Text == o.Text); }

		public override string ToString()
		{
			return string.Format("[{0}] {1} \"{2}\"{3} ({4:F0},{5:F0} {6:F0}x{7:F0}) {8}", Index, Kind, Text, Value != null ? " = " + Value : "",
				Rect.x, Rect.y, Rect.width, Rect.height, Owner);
		}
	}
}
