using UnityEngine;
using System.Collections;

public class zSCore_Delegate : MonoBehaviour {
	
	#region public variables
	
	public bool vrIsAvailable = true;
	public bool enableVR{ get; set; }
	#endregion
	#region private variables
	
	private ZSCore _zCore;
	private Camera mainCamera;
	private Transform azmuth;
	private float worldSize;

	private float _vrEffect; // inter-pupillary distance effect, 0-1.
	public float vrEffect{
		get {
			return _vrEffect;
		}
		set {
			if (value != _vrEffect){
				_vrEffect = value;
				UpdateStoredVRVars();
				SetFOVAndEffect();
			}
		}
	}
	
	public static bool isCheckingEyes = false; // read access to if eyes are being checked

	private AnimationCurve fovGain_near; // set camera fov, minimal effect on far clipping plane.
	private AnimationCurve effectGain_near; // how much to adjust stereo inter-pupillary distance
	
	#endregion
	#region public static variables

	public static float distanceToZPD = 0;
	
	#endregion
	#region Unity internal functions
	
	void Start() {
		_zCore = (ZSCore)GetComponentInChildren(typeof(ZSCore));
		if (_zCore == null) {
			Debug.Log("Failed to find ZSCore component");
			enabled = false;
			return;
		}
		mainCamera = _zCore.CurrentCamera.camera;
		if (mainCamera == null) {
			Debug.Log("Failed to get ZSCore main camera");
			enabled = false;
			return;
		}
		azmuth = mainCamera.transform.parent;
		if (azmuth == null) {
			Debug.Log("Failed to get azmuth");
			enabled = false;
			return;
		}
		checkStereo = GetComponentInChildren(typeof(CheckStereo)) as CheckStereo;

		stereoSettingsGUI = GetComponent(typeof(StereoSettingGUI)) as StereoSettingGUI;
		threeDMouse = GetComponent(typeof(ThreeDMouse)) as ThreeDMouse;
		if (vrIsAvailable) {
			_zCore.SetFarClip(mainCamera.far);
			_zCore.SetNearClip(mainCamera.near);
			_zCore.SetTrackerTargetEnabled(ZSCore.TrackerTargetType.Head, true);
			_zCore.SetViewerScale(1);
		
			
			_vrEffect = PlayerPrefs.GetFloat("vrEffect",1f);
			int eyesSwapped = PlayerPrefs.GetInt("eyesAreSwapped",0);
			if (eyesSwapped == 1){
				_zCore.SetEyesSwapped(true);
			}else{
				_zCore.SetEyesSwapped(false);
			}
			int vrEnabled = PlayerPrefs.GetInt("stereoSettingsEnabled",0);
			if (vrEnabled == 1){
				enableVR = true;
			}else{
				enableVR = false;
			}
			UpdateStoredVRVars();
			
			
			fovGain_near = new AnimationCurve();
			
			// when far and close, equal 
		
			fovGain_near.AddKey(new Keyframe(0f, 1f, 0f, -0.039f));
			fovGain_near.AddKey(new Keyframe(0.3f, 1.5f, 1.67f, -7.066f));
			
			effectGain_near = new AnimationCurve();
			effectGain_near.AddKey(new Keyframe(0f, .12f, 0f, 0));
			effectGain_near.AddKey(new Keyframe(.3f, 0.02f, -0.33f, -1.42f));

			
			UpdateVRParameters(0);
			DollyCamera_cs cameraModel = FindObjectOfType(typeof(DollyCamera_cs)) as DollyCamera_cs;
			cameraModel.CamHasBeenDollied += UpdateVRParameters;
			
			LoadContent loadCT = FindObjectOfType(typeof(LoadContent)) as LoadContent;
			loadCT.ProcessUpdate += LoadContentEvent;
			
			ApplyVREnabledFlag();
		} else {
			enableVR = false;
			ApplyVREnabledFlag();
		}
	}
	
	void Update() {
		if (_zCore != null){
			float myScale = _zCore.GetViewerScale();
			if (myScale != 1){
				_zCore.SetViewerScale(1); // VR disable
			}
		}
	}
	#endregion
	#region private functions
	void UpdateStoredVRVars(){
		PlayerPrefs.SetFloat("vrEffect", _vrEffect);
		if (_zCore.AreEyesSwapped())
		{
			PlayerPrefs.SetInt("eyesAreSwapped",1);
		}else{
			PlayerPrefs.SetInt("eyesAreSwapped",0);
		}
		
		if (enableVR){
			PlayerPrefs.SetInt("stereoSettingsEnabled",1);
		}else{
			PlayerPrefs.SetInt("stereoSettingsEnabled",0);
		}
	}
	
	private CheckStereo checkStereo;
	
	private IEnumerator WaitForCheckToFinish() {
		checkStereo.enabled = true;
		isCheckingEyes = true;
		Screen.showCursor = true; // For mouse events, this emulates ShowCursor(TRUE), which is needed in full screen mode for support with the 3D Mouse when it is in non-emulation mode.

		while (checkStereo.enabled) {
			yield return null;
		}
		
		isCheckingEyes = false;
		UpdateStoredVRVars();
	}
	

	
	
	private float workingDiff;
	void UpdateVRParameters(float moveBy) { // Performed when camera moves, a new camera file is loaded, or a file is loaded.  Uses actual difference between camara and object.
		
		float actualDifference = GetActualDifference();
		float clampDiff = Mathf.Clamp(actualDifference, -0.3f, 0f);
		if (clampDiff != workingDiff) {
			if ((clampDiff < workingDiff) && moveBy < 0 || (clampDiff > workingDiff) && moveBy > 0){
				float dif = clampDiff - workingDiff; // this gives you speed 
				
				float tempMoveBy = moveBy/ _zCore.GetViewerScale(); // VR off
				
				if (dif > 0) { // dif is pos and move is pos 
					workingDiff = workingDiff + Mathf.Min(dif, tempMoveBy); // VR off
				}
				else { // dif is neg and move is neg
					workingDiff = workingDiff + Mathf.Max(dif, tempMoveBy); // VR off
				}
			} 
			SetFOVAndEffect();
		}
	}
	
	void LoadContentEvent (string processName, float progress, string currentAction) { // This occurs when the content has been loaded and applied.  This is used to set initial settings.
		
		if (processName == "applySession" && progress == 1f) {
			float size = CSModelManager.modelBounds.size.magnitude;
			Debug.Log("Bound size: " + size);
			if (size < 1) {
				size = 20f;
			}
			worldSize = 1.5f * size;
			
			float actualDifference = GetActualDifference();
			workingDiff = Mathf.Clamp(actualDifference, -0.3f, 0f);
			workingDiff = GetActualDifference(); // Value in meters.
		}
	}
	
	// only call if stereo is on, because we would just be changing the FOV.
	void SetFOVAndEffect() {
		_zCore.SetInterPupillaryDistance(0.06f * _vrEffect);
		Matrix4x4 projective = _zCore.GetProjectionMatrix(ZSCore.Eye.Center) * _zCore.GetViewMatrix(ZSCore.Eye.Center);
		float fov = 2.0f * Mathf.Atan(1.0f / projective.m11) * Mathf.Rad2Deg;
		mainCamera.fov = fov;
	}

	float GetActualDifference() // Distance camera has to display object to make the object be in the ZPD (does not include out-of-screen).
	{
		Vector3 pos = mainCamera.transform.InverseTransformPoint(azmuth.position);
		float wz = pos.z;
			
		distanceToZPD = _zCore.GetDisplayOffset().magnitude * _zCore.GetViewerScale();
		
		float actualDifference = (wz - distanceToZPD)/_zCore.GetViewerScale();
		return actualDifference;
	}

	private StereoSettingGUI stereoSettingsGUI;
	private ThreeDMouse threeDMouse;
	
	void ApplyVREnabledFlag(){
		_zCore.SetStereoEnabled(enableVR);
		stereoSettingsGUI.enabled = enableVR;
	}
	#endregion
	
	#region public functions
	public void ToggleVRState(){
		if(!vrIsAvailable)
			return;

		enableVR = !enableVR;
		ApplyVREnabledFlag();
		UpdateStoredVRVars();
	}
	
	public void DoCheckEyes() {
		if(!vrIsAvailable)
			return;
		
		if(!enabled)
		{
			Debug.Log("VR Delegate is not enabled");
			return;
		}

		if (checkStereo == null) {
			Debug.Log ("Could not find Check Stero component");
			return;
		}
		StartCoroutine(WaitForCheckToFinish());
	}
	
	public void SetViewerScale(float scale) {
		if(!vrIsAvailable)
			return;
	
		_zCore.SetViewerScale(scale);
	}

	public void UseCurrentFocusDistance() {
		if(!vrIsAvailable)
			return;
	
		workingDiff = GetActualDifference();
		SetFOVAndEffect();
	}
	
	#endregion
}
