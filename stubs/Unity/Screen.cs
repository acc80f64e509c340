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
		internal const int DisplayWidth = 1920, DisplayHeight = 1080;
		public static int width { get; private set; } = DisplayWidth;
		public static int height { get; private set; } = DisplayHeight;
		public static bool fullScreen { get; set; }
		public static bool showCursor { get; set; } = true;
		// the display's: its own size under a window, the mode full screen gave it
		public static Resolution currentResolution { get { Resolution r = new Resolution(); r.width = fullScreen ? width : DisplayWidth; r.height = fullScreen ? height : DisplayHeight; return r; } }
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
	}
}
