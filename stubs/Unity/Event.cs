// Stand-in for UnityEngine.Event (Unity engine replacement): the event of the OnGUI pass running.
namespace UnityEngine
{
	public sealed class Event
	{
		/// <summary>
		/// Never null here, unlike Unity, where it is null outside OnGUI.
		/// </summary>
		public static Event current { get; set; } = new Event();

		public EventType type { get; set; } = EventType.Repaint;
		/// <summary>The mouse in the current GUI group's coordinates.</summary>
		public Vector2 mousePosition { get { return GUIUtility.ScreenToGUIPoint(GUI.MouseGUI); } }
	}
}
