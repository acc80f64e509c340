/*
 * Moves a spawned copy of pointerToUse to the point where the stylus ray hits a collider, and
 * scales it with the distance from the camera plane. It is hidden on a miss, over the GUI, or when
 * this component is disabled. When a mouse button goes down, the pointer is parented to the object
 * from the last raycast so it follows that object. While any button is held the raycast is
 * skipped, and on release the pointer is unparented.
 */
using UnityEngine;

public class ThreeDMouse : MonoBehaviour {
	
	public GameObject pointerToUse;
	private GameObject pointer;
	private Vector3 scale = new Vector3(0.01f, 0.01f, 0.01f);
	private Vector3 rootPosition;
	
	private float distance;
	private Plane camPlane;
	private Vector3 finalScale;
	
	private Peel_MouseInput peel;
	RaycastHit pickHit;
	

	void Start ()
	{
		pointer = Instantiate(pointerToUse) as GameObject;
		
		peel = FindObjectOfType(typeof(Peel_MouseInput)) as Peel_MouseInput;
	}
	
	void OnDisable()
	{
		TurnOff();
	}
	
	void TurnOn()
	{
		if(pointer != null)
		{
			pointer.active = true;
		}
		ThreeDMouse_Status.setOn(true);
	}
	
	void TurnOff()
	{
		if(pointer != null)
		{
			pointer.active = false;
		}
		ThreeDMouse_Status.setOn(false);
		
				
	}
	
    void Update() 
    {

		if(Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2))
		{
			if(pickHit.transform != null)
			{
				pointer.transform.parent = pickHit.transform;
			}
		}
		else if(Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(2))
		{
			if(pointer.transform.parent != null)
			{
				pointer.transform.parent = null;
			}
		}
		
		if(Input.GetMouseButton(0) || Input.GetMouseButton(1) || Input.GetMouseButton(2))
		{
			return;
		}
			bool didHit =  Physics.Raycast(ZS_Stylus.GetCurrentRay(), out pickHit,  MainCamera.current.farClipPlane );
		
		if(didHit)
		{
			
			rootPosition = pickHit.point;
			
			camPlane = new Plane(MainCamera.current.transform.forward.normalized, MainCamera.current.transform.position);
			
			distance = camPlane.GetDistanceToPoint(rootPosition);
			
			// Scale grows with distance so the pointer keeps a similar on-screen size: 5 units
			// away gives a scale of 0.05.
			finalScale = scale * distance;
			
			pointer.transform.localScale = finalScale;
			
			TurnOn();
		}
		else
		{	
			TurnOff();
		}
		
		pointer.transform.position = rootPosition;
		
		#region No mouse over pen 
			if (MouseOverGUI.mouseOverGUI)
            { 
               TurnOff();
            }
		#endregion
    }
}
