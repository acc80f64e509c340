using CSToolManager;
using UnityEngine;

/// <summary>
/// Moves the main camera around its focus (the camera's parent) with the mouse: the left button
/// orbits (or pans with the pan tool on), the right button pans. A tool that uses the left button
/// for itself sets overrideHandFreeCamrea during its Update of that frame.
/// </summary>
public class HandsFreeCamera_cs : MonoBehaviour
{
	public float orbitSpeed = 0.3f;
	public float panSpeed = 0.002f;
	public bool overrideHandFreeCamrea;

	private ToolManager_v2 toolManager;
	private Vector3 lastMouse;
	private bool dragging;

	void Awake()
	{
		toolManager = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
	}

	void LateUpdate()
	{
		Vector3 mouse = Input.mousePosition;
		Vector3 delta = mouse - lastMouse;
		lastMouse = mouse;

		bool left = Input.GetMouseButton(0) && !overrideHandFreeCamrea;
		bool right = Input.GetMouseButton(1);
		overrideHandFreeCamrea = false;

		// a drag starts off the GUI
		if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
			dragging = !MouseOverGUI.mouseOverGUI;
		if (!dragging || MainCamera.main == null || MainCamera.main.transform.parent == null)
			return;

		Transform cam = MainCamera.main.transform;
		Transform focus = cam.parent;
		bool panTool = toolManager != null && toolManager.IsButtonActive("pan");
		bool zoomTool = toolManager != null && toolManager.IsButtonActive("zoom");

		if ((left && panTool) || right)
		{
			float distance = cam.localPosition.magnitude;
			focus.position = focus.position - cam.TransformDirection(new Vector3(delta.x, delta.y, 0f)) * panSpeed * distance;
		}
		else if (left && !zoomTool)
		{
			focus.Rotate(Vector3.up, delta.x * orbitSpeed);
			focus.Rotate(Vector3.right, -delta.y * orbitSpeed);
		}
	}
}
