using CSToolManager;
using UnityEngine;

/// <summary>
/// Moves the main camera towards or away from its focus: the mouse wheel, or a left drag with
/// the zoom tool on. Tells the listeners how far it moved.
/// </summary>
public class DollyCamera_cs : MonoBehaviour
{
	public delegate void DollyEvent(float moveBy);
	public event DollyEvent CamHasBeenDollied;

	public float wheelSpeed = 2f;
	public float dragSpeed = 0.05f;
	public float minDistance = 0.5f;
	public float maxDistance = 200f;

	private ToolManager_v2 toolManager;
	private Vector3 lastMouse;

	void Awake()
	{
		toolManager = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
	}

	void Update()
	{
		Vector3 mouse = Input.mousePosition;
		float dy = mouse.y - lastMouse.y;
		lastMouse = mouse;

		if (MainCamera.main == null || MouseOverGUI.mouseOverGUI)
			return;

		float moveBy = 0f;
		if (Input.GetMouseButton(0))
		{
			if (toolManager != null && toolManager.IsButtonActive("zoom"))
				moveBy = dy * dragSpeed;
		}
		else
			moveBy = Input.GetAxis("Mouse ScrollWheel") * wheelSpeed;

		if (moveBy != 0f)
			Dolly(moveBy);
	}

	void Dolly(float moveBy)
	{
		Transform cam = MainCamera.main.transform;
		float distance = Mathf.Clamp(cam.localPosition.magnitude - moveBy, minDistance, maxDistance);
		Vector3 direction = cam.localPosition.magnitude > 0f ? cam.localPosition.normalized : new Vector3(0f, 0f, -1f);
		cam.localPosition = direction * distance;
		if (CamHasBeenDollied != null)
			CamHasBeenDollied(moveBy);
	}
}
