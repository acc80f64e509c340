using UnityEngine;

public class Pointer_3d : MonoBehaviour
{

	private Camera pickingCam;
	private float lastDepth;  // last depth value returned from a successful pick 
	private Vector3 desiredPos;
	public float gain = 10f;
	public static bool hideBall = false;
	public static bool mouseOverGUI;
	public static bool mouseIsOverObj;
	public static Vector3 pickPos;
	public static Transform pickedObj;

	public static void CheckForMouseOnGUIRect(Rect guiRect)
	{
		Vector2 mousePos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		if(guiRect.Contains(mousePos))
		{
			mouseOverGUI = true;
		}
	}

	void Start ()
	{
		ZSCore manager = FindObjectOfType(typeof	(ZSCore)) as ZSCore;
		pickingCam = manager.CurrentCamera.camera; // make sure we have a handle to the viewing camera whose frustum we'll use to calculate the ray
		lastDepth = 22; // initialize; this number is within the frustum of our scene camera, hopefully we'll never have to use it ;]
		desiredPos = transform.position;
	}

	void Update()
	{
		if(MouseOverGUI.mouseOverGUI)
		{
			Screen.showCursor = true;
			renderer.enabled = false;
		}
		else
		{
			Screen.showCursor = false;
			DoMousePick();
			transform.position = Vector3.Lerp (transform.position, desiredPos, Time.deltaTime * gain );
			if(!hideBall)
			{
				renderer.enabled = true;
			}
			else
			{
				renderer.enabled = false;
			}	
		}

	}
	
	void LateUpdate()
	{
		mouseOverGUI = false;
	}
	protected void DoMousePick()
	{
		if (pickingCam == null)
		{
			return;
		}

		
		// define the picking ray by projecting a ray from the camera through the mouse's current screen position
		Ray r = pickingCam.ScreenPointToRay(Input.mousePosition);
		// if we hit something, put the pointer at the intersection with another object
		RaycastHit hit;
		if (Physics.Raycast(r, out hit, 100))
		{
			lastDepth = hit.distance;	// make sure we get points exactly on the surfaces we mouse over
			pickPos = hit.point;
			pickedObj = hit.transform;
		}
		else
		{
			pickPos = Vector3.zero;
			pickedObj = null;
		}
		desiredPos = r.GetPoint( lastDepth );
	}
}
