// Stand-in for UnityEngine.Event (Unity engine replacement): the event of the OnGUI pass running.
namespace UnityEngine
{
	public sealed class Event
	{
		public static Event current { get; set; } = new Event();

		public EventType type { get; set; } = EventType.Repaint;
		public char character { get; set; }
		public int button { get; set; }
		public Vector2 delta { get; set; }
		/// <summary>The mouse in the current GUI group's coordinates.</summary>
		public Vector2 mousePosition
		{
			get { return GUIUtility.ScreenToGUIPoint(GUI.MouseGUI); }
			set { }
		}
		public bool shift { get { return Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift); } }
		public bool control { get { return Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl); } }
		public bool alt { get { return Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt); } }
		public bool command { get { return Input.GetKey(KeyCode.LeftCommand) || Input.GetKey(KeyCode.RightCommand); } }
		public void Use() { type = EventType.Used; }
	}
}
