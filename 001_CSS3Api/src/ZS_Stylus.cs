using UnityEngine;

public static class ZS_Stylus{
	
	#region Private variables
	private static ZSCore _zCore;
	private static GameObject stylusGO;
	private static Ray currentRay = new Ray();
	private static Matrix4x4 stylusPosM = new Matrix4x4();
	#endregion
	
	#region Public variables
	public static bool[] buttonJustPressed = new bool[3];
	public static bool[] buttonCurrentlyDown = new bool[3];
	public static bool[] buttonPreviouslyDown = new bool[3];
	
	public static bool currentRayCalculatedThisFrame = false;
	#endregion
	
	#region Public functions
	public static GameObject GetStylus() { //Used for changing the appearence of the stylus by changing prefabs
		return stylusGO;
	}
	
	public static void SetStylus(GameObject stylus) {
		stylusGO = stylus;
	}
	
	public static void SetZSCore(ZSCore coreRef){
		if (coreRef == null){
			Debug.Log("ZSCore is null here");
		}
		_zCore = coreRef;
		if (_zCore == null){
			Debug.Log("ZSCore is null here");
		}		
	}
	
	public static Ray GetCurrentRay() { //gets a real-time ray from the camera to the stylus rotation
		if (currentRayCalculatedThisFrame == true) { // Don't calculate unless needed
			return currentRay;
		}
		
		CalulateNewCurrentRay();
		currentRayCalculatedThisFrame = true;
		
		return currentRay;
	}

	
	private static void CalulateNewCurrentRay() {
		stylusPosM = _zCore.GetTrackerTargetWorldPose(ZSCore.TrackerTargetType.Primary);
		
		Vector3 currentRayOrigin = new Vector3(stylusPosM[0,3], stylusPosM[1,3], stylusPosM[2,3]);
		Vector3 currentRayDirection = stylusPosM * new Vector3(0,0,1);//direction is a vector from the stylus pointing into the screen.

		Ray theRay = new Ray(currentRayOrigin, currentRayDirection);
		currentRay = theRay;
	}
	
	public static Vector3 GetPointOnRay(float dist) {
		return GetCurrentRay().GetPoint(dist);
	}
	
	// Both used to evaluate button state outside of the cytaVio script
	public static bool GetButtonDown(int buttonNum) {
		return buttonCurrentlyDown[buttonNum];
	}
	
	public static bool GetButtonPressed(int buttonNum) {
		return buttonJustPressed[buttonNum];
	}
	#endregion
}
