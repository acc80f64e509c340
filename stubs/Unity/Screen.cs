// Stand-in for UnityEngine.Screen and Resolution (Unity engine replacement): a 1920x1080 window, as a zSpace display.
namespace UnityEngine
{
	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static bool fullScreen { get; set; }
		public static bool showCursor { get; set; } = true;
		// the display's: its own 1920x1080 under a window, the mode full screen gave it
		public static Resolution currentResolution { get { Resolution r = new Resolution(); r.width = fullScreen ? width : 1920; r.height = fullScreen ? height : 1080; return r; } }
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
	}
}
