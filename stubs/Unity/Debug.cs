// Stand-in for UnityEngine.Debug (Unity engine replacement): lines go to Engine.Log; drawing does nothing.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Engine.AddLog("" + message); }
		public static void LogWarning(object message) { Engine.AddLog("Warning: " + message); }
		public static void LogError(object message) { Engine.AddLog("Error: " + message); }
		public static void LogException(Exception e) { Engine.AddLog("Exception: " + e); }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
