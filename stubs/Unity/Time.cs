// Stand-in for UnityEngine.Time (Unity engine replacement): simulated time, a fixed step a frame (Engine.FrameTime).
namespace UnityEngine
{
	public static class Time
	{
		internal static float s_time, s_deltaTime = 1f / 30f;
		internal static int s_frameCount;

		public static float time { get { return s_time; } }
		public static float deltaTime { get { return s_deltaTime * timeScale; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get { return s_frameCount; } }
	}
}
