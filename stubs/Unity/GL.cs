// Stand-in for UnityEngine.GL (Unity engine replacement): immediate drawing does nothing.
namespace UnityEngine
{
	public static class GL
	{
		public const int LINES = 1;
		public static void Begin(int mode) { }
		public static void End() { }
		public static void Vertex(Vector3 v) { }
		public static void Vertex3(float x, float y, float z) { }
		public static void Color(Color c) { }
		public static void PushMatrix() { }
		public static void PopMatrix() { }
	}
}
