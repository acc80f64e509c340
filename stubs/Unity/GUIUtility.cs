// Stand-in for UnityEngine.GUIUtility (Unity engine replacement): conversions between GUI groups and the screen, and the GUI matrix.
namespace UnityEngine
{
	public static class GUIUtility
	{
		public static Vector2 GUIToScreenPoint(Vector2 guiPoint)
		{
			return GUI.matrix.MultiplyPoint3x4(new Vector3(guiPoint.x + GUI.s_offset.x, guiPoint.y + GUI.s_offset.y, 0f));
		}
		public static Vector2 ScreenToGUIPoint(Vector2 screenPoint)
		{
			Vector3 p = GUI.matrix.inverse.MultiplyPoint3x4(new Vector3(screenPoint.x, screenPoint.y, 0f));
			return new Vector2(p.x - GUI.s_offset.x, p.y - GUI.s_offset.y);
		}
		/// <summary>
		/// Here and in ScaleAroundPivot, the current GUI matrix also moves the pivot, while Unity
		/// converts the pivot under an identity matrix.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			Vector2 p = GUIToScreenPoint(pivotPoint);
			GUI.matrix = Matrix4x4.TRS(p, Quaternion.Euler(0f, 0f, angle), Vector3.one) * Matrix4x4.TRS(-p, Quaternion.identity, Vector3.one) * GUI.matrix;
		}
		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			Vector2 p = GUIToScreenPoint(pivotPoint);
			GUI.matrix = Matrix4x4.TRS(p, Quaternion.identity, new Vector3(scale.x, scale.y, 1f)) * Matrix4x4.TRS(-p, Quaternion.identity, Vector3.one) * GUI.matrix;
		}
	}
}
