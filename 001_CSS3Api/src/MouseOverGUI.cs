using UnityEngine;

/// <summary>
/// Tells the scene tools when the mouse is over a GUI window. The windows set it while they
/// are drawn; it holds until the end of the next frame's updates, so a frame's tools see what
/// the previous frame's GUI drew.
/// </summary>
public static class MouseOverGUI
{
	private static int frameSet = -10;

	public static bool mouseOverGUI
	{
		get { return frameSet >= Time.frameCount - 1; }
		set { frameSet = value ? Time.frameCount : -10; }
	}

	public static void CheckRectangle(Rect rect)
	{
		if (Utilities.MouseInGuiRect(rect))
			mouseOverGUI = true;
	}
}
