using UnityEngine;

public class cytaVio_StylusSetup : MonoBehaviour {
	public GameObject stylusGO;
	
	#region Private variables
	private ZSCore _zCore;
	#endregion
	
	#region Unity internal functions
	void Start()
	{
		_zCore = (ZSCore)FindObjectOfType(typeof(ZSCore));
		if (_zCore != null)
		{
			ZS_Stylus.SetZSCore(_zCore);
			_zCore.SetMouseEmulationEnabled(true); 
			
		}else{
			Debug.Log("ZSCore is null here");
		}
		
		ZS_Stylus.SetStylus(stylusGO);
		
	}
	
	// Update is called once per frame
	void Update () { //stylus stuff needed for nav
		CheckAndUpdateSylusButtons();
		CheckStylusMouseOnGui();
	}
	
	void LateUpdate() {
		ZS_Stylus.currentRayCalculatedThisFrame = false;
	}
	#endregion
	
	void CheckStylusMouseOnGui() 
	{
		if (MouseOverGUI.mouseOverGUI == true)
		{
			Screen.showCursor = true;
		} else {
			Screen.showCursor = false;
		}
	}

	#region Private functions
	// Get stylus button state and maintain/update 'down', 'pressed', and class static booleans.
	// Button 0 is left mouse click, 1 is right, 2 is middle.  A single button press is only true on the first frame, after the static boolean gets reset.
	void CheckAndUpdateSylusButtons () {
		ZS_Stylus.buttonCurrentlyDown[0] = _zCore.IsTrackerTargetButtonPressed( ZSCore.TrackerTargetType.Primary, 0);
		ZS_Stylus.buttonCurrentlyDown[1] = _zCore.IsTrackerTargetButtonPressed( ZSCore.TrackerTargetType.Primary, 1);
		ZS_Stylus.buttonCurrentlyDown[2] = _zCore.IsTrackerTargetButtonPressed( ZSCore.TrackerTargetType.Primary, 2);
		if (!ZS_Stylus.buttonPreviouslyDown[0] && ZS_Stylus.buttonCurrentlyDown[0] == true) {
			ZS_Stylus.buttonJustPressed[0] = true;
		} else {
			ZS_Stylus.buttonJustPressed[0] = false;
		}
		
		if (!ZS_Stylus.buttonPreviouslyDown[1] && ZS_Stylus.buttonCurrentlyDown[1] == true) {
			ZS_Stylus.buttonJustPressed[1] = true;
		} else {
			ZS_Stylus.buttonJustPressed[1] = false;
		}
		
		if (!ZS_Stylus.buttonPreviouslyDown[2] && ZS_Stylus.buttonCurrentlyDown[2] == true) {
			ZS_Stylus.buttonJustPressed[2] = true;
		} else {
			ZS_Stylus.buttonJustPressed[2] = false;
		}
		
		ZS_Stylus.buttonPreviouslyDown[0] = ZS_Stylus.buttonCurrentlyDown[0];
		ZS_Stylus.buttonPreviouslyDown[1] = ZS_Stylus.buttonCurrentlyDown[1];
		ZS_Stylus.buttonPreviouslyDown[2] = ZS_Stylus.buttonCurrentlyDown[2];
	}
	
	
	public void CheckRayIntersection() { // This draws the stylus rays on the screen when the stylus rays intersect something.  This is almost spent; it is still used to determine which cursor image to use.
		if (ZS_Stylus.buttonCurrentlyDown[0] || ZS_Stylus.buttonCurrentlyDown[1] || ZS_Stylus.buttonCurrentlyDown[2]) {
			ThreeDMouse_Status.setOn(true);
			return; // short-circuit evaluation
		}
		
		bool cameraOn = Physics.Raycast(ZS_Stylus.GetCurrentRay(), MainCamera.current.farClipPlane); // draw out distance as far clip plane. 
		if (cameraOn){
			ThreeDMouse_Status.setOn(true);
		}else{
			ThreeDMouse_Status.setOn(false);
		}

		Ray myRay = ZS_Stylus.GetCurrentRay();
		Debug.DrawRay(myRay.origin, myRay.direction, Color.red);  // For debugging
	}
	#endregion
}
