/// <summary>
/// Whether the 3D (stylus) pointer is shown; the 2D tool cursors hide while it is.
/// </summary>
public static class ThreeDMouse_Status
{
	private static bool on;

	public static bool isOn()
	{
		return on;
	}

	public static void setOn(bool state)
	{
		on = state;
	}
}
