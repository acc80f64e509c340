/*
 * Implements the "home" tool. A normal toggle makes every part visible, clears marks and animates
 * the model root back to the world origin. It then restores full opacity for every model child and
 * implodes the model. An alt-click opens a one-button list instead; choosing its "reset scene"
 * entry stores undo state, eases the camera back to the stored pose and sticks displaced visible
 * parts back in place. Awake looks up the collaborators that all of these paths use and subscribes
 * to the tool manager events.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Home_click : MonoBehaviour {
	private SetCameraFocus_cs focusScript;
	
	private ListByName_GUI nameGUI;
	
	private DoStick_cs stickScript;
	private UnhideActions unhide;
	private MarkManager markManager;
	private Implode_MouseInput implode;
	
	public AnimationCurve homeCurve;

	private CSToolManager.ToolManager_v2 toolManagerV2;
	// Use this for initialization
	void Awake ()
	{
		stickScript = FindObjectOfType(typeof(DoStick_cs)) as DoStick_cs;
		focusScript = FindObjectOfType(typeof(SetCameraFocus_cs)) as SetCameraFocus_cs;
		nameGUI = GetComponent<ListByName_GUI>();
		
		unhide = FindObjectOfType(typeof(UnhideActions)) as UnhideActions;
		markManager = FindObjectOfType(typeof(MarkManager)) as MarkManager;
		implode = FindObjectOfType(typeof(Implode_MouseInput)) as Implode_MouseInput;

		toolManagerV2 = GetComponent<CSToolManager.ToolManager_v2>();
		if(toolManagerV2 != null)
		{
			// The handlers are hooked up only when a ToolManager_v2 is on this same GameObject, so
			// without one the home tool never reaches this script.
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
		}
	}

	private void HandleToolManagerV2ButtonToggledOn(CSToolManager.StandardToolButton button)
	{
		if(button.toolName == "home")
		{
			StartCoroutine(DoHome_cytaVio());
			// The button is switched straight back off, so "home" works as a one-shot action and
			// not as a tool that stays selected.
			toolManagerV2.ForceButtonOff(button);
		}
	}
	
	private void HandleToolManagerV2ButtonAltClicked(CSToolManager.StandardToolButton button)
	{
		if(button.toolName == "home") ShowAltHome(button.GetAbsPos());
	}
	
	/// <summary>
    /// Shows the alternative home.
    /// </summary>
    /// <param name="pos">Position.</param>
	public void ShowAltHome (Vector2 pos)
	{
		nameGUI.baseNameList.Clear();
		nameGUI.baseNameList.Add("reset scene clicked");
		nameGUI.title = CSTermManager.GetLabelFromFrameAndLanguage(4674, CSTermManager.currentLanguage, "Home");
		nameGUI.buttonText = CSTermManager.GetLabelFromFrameAndLanguage(4675, CSTermManager.currentLanguage, "Reset Scene");
		// Places the list 145 units along x and -4 units along y from the button's absolute
		// position.
		pos.x += 145;
		pos.y += -4;
		nameGUI.ShowButton(pos, "home");
		StartCoroutine(ListenForButtonClick());
	}
	
	IEnumerator ListenForButtonClick ()
	{
		// Polls once per frame while the list is visible and ends as soon as showList turns false.
		while(nameGUI.showList){
			yield return null;
			if (nameGUI.clickedOn.Count > 0){
				if(nameGUI.clickedOn.Contains("reset scene clicked")){
					// Broadcast before any reset coroutine starts, so the stored undo state is the
					// scene as it was before the reset.
					transform.root.BroadcastMessage("StoreStateForUndo");
					StartCoroutine(SmoothlyResetCamera());
					StartCoroutine(ResetAllObjects());
					// Clearing the clicks stops the same click from starting another reset on the
					// next frame.
					nameGUI.clickedOn.Clear();
				}
			}
		}
	}
	
	IEnumerator ResetAllObjects ()
	{
		unhide.UnhideAll();
		markManager.ClearAllMarks();
		OriginalPosition[] originalPositions = FindObjectsOfType(typeof(OriginalPosition)) as OriginalPosition[];
		
		foreach(OriginalPosition op in originalPositions){
			// Objects without a Renderer are skipped completely, so their opacity is not reset
			// either.
			if(op.GetComponent<Renderer>() == null) continue;
			
			// homePosition is treated as local to the model root. Only enabled parts more than 0.1
			// units from it are queued, so a part 0.05 units away is left where it is.
			if(Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(op.homePosition), op.transform.position) > 0.1 && op.transform.GetComponent<Renderer>().enabled ){
				stickScript.stickUs.Add(op.transform);	
			}
			
			Appearance myAppearance = op.GetComponent<Appearance>();
			if( myAppearance != null) myAppearance.opacity = 1f;
			
		}	
		// Stick runs once, after every displaced part has been queued.
		stickScript.Stick();
		yield return null;
	}
	
	/// <summary>
    /// Smoothly resets the camera.
    /// </summary>
    /// <returns>The reset camera.</returns>
	public IEnumerator SmoothlyResetCamera()
	{
		float duration = 1;
		float timePassed = 0;
		float percent = 0;
		float evaluatedPercent = 0;
		
		Transform cam = MainCamera.main.transform;
		Transform focus = MainCamera.main.transform.parent.transform;
		Vector3 startCamPos = cam.localPosition;
		Vector3 startFocusPos = focus.position;
		Quaternion startCamQuat = cam.localRotation;
		Quaternion startFocusQuat = focus.rotation;
		
		while(percent <= 1f){
			timePassed += Time.deltaTime;
			percent = timePassed/duration;
			evaluatedPercent = homeCurve.Evaluate(percent);
			// Targets are read from the current data on every frame, and percent equals the
			// elapsed seconds because duration is 1.
			cam.localPosition = Vector3.Lerp(startCamPos, CSDataManager.currentData.GetCameraPositon(), evaluatedPercent);
			focus.position = Vector3.Lerp(startFocusPos, CSDataManager.currentData.GetFocusPositon(), evaluatedPercent);
			
			cam.localRotation = Quaternion.Slerp(startCamQuat, CSDataManager.currentData.GetCameraRotation(), evaluatedPercent);
			
			focus.rotation = Quaternion.Slerp(startFocusQuat,  CSDataManager.currentData.GetFocusRotation(), evaluatedPercent);
			yield return null;
		}
	}

	IEnumerator DoHome_cytaVio()
	{
		//Removes the marks, makes all the parts visible and resets the model's orientation and position to the start state.
		unhide.UnhideAll();
		markManager.ClearAllMarks();
		// Waits for the model animation to finish before restoring opacity and imploding.
		yield return StartCoroutine(ResetModelPosAndOrientation());

		foreach(KeyValuePair<string, GameObject> pair in CSModelManager.children)
		{
			Appearance myAppearance = pair.Value.GetComponent<Appearance>();
			if( myAppearance != null) myAppearance.opacity = 1f;	
		}	
		implode.ImplodeAll();
	}
	
	IEnumerator ResetModelPosAndOrientation()
    {
        float finalTime = 1.0f;
        float currentTime = 0.0f;

        if(CSModelManager.modelRoot == null) yield break;

        //Store start and end values/states
        Vector3 startPos = CSModelManager.modelRoot.transform.position;
        Quaternion startRot = CSModelManager.modelRoot.transform.rotation;
        Vector3 endPos = new Vector3(0,0,0); // The position to which the model will animate back to.
        Quaternion endRot = Quaternion.Euler(new Vector3(0,0,0)); // The orientation to which the model will animate back to.

        //Slowly lerp between the positons and rotations.
        while(currentTime <= finalTime)
        {
            // currentTime is used directly as the blend fraction, which works because finalTime is
            // 1. For example, after 0.5 s the model is halfway between its start pose and the
            // origin.
            Vector3 currentPos = Vector3.Lerp(startPos, endPos, currentTime);
            Quaternion currentRot = Quaternion.Slerp(startRot, endRot, currentTime);
            CSModelManager.modelRoot.transform.position = currentPos;
            CSModelManager.modelRoot.transform.rotation = currentRot;
            currentTime += Time.deltaTime;
            yield return null;
        }

        //Ensure the end values are completely even
        CSModelManager.modelRoot.transform.position = endPos;
        CSModelManager.modelRoot.transform.rotation = endRot;
    }
}
