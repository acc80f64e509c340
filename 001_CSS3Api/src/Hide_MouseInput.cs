/*
 * Implements a "hide" tool that fades picked objects to hidden and passes them to
 * HiddenObjectManager. The component is switched on and off by ToolManager_v2 buttons named
 * "hide", and an alt-click on that button opens a name list instead. Each selection entry point
 * hides the current ManageSelection contents, after first broadcasting StoreStateForUndo up from
 * the root. The name list maps every labelled transform to its primary label, and a coroutine
 * polls the list GUI each frame, hiding every object whose label was clicked. While enabled, the
 * tool's icon follows the cursor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CSToolManager;
using UnityEngine;

public class Hide_MouseInput : MonoBehaviour {
	public Texture2D myIcon;
	
	ListByName_GUI nameGUI;
	ManageSelection selectionManager;
	/// <summary>
	/// Maps each labelled transform to its primary label; several transforms can share one label,
	/// so one clicked name can hide many objects.
	/// </summary>
	Dictionary<Transform, string> listedItems = new Dictionary<Transform, string>();
	
	List<string> tagList = new List<string>();

	private ToolManager_v2 toolManagerV2;

	// Use this for initialization
	private void Awake () {
		nameGUI = GetComponent<ListByName_GUI>();

		selectionManager = FindObjectOfType(typeof(ManageSelection)) as ManageSelection;

		toolManagerV2 = GetComponent<ToolManager_v2>();
		// Without a ToolManager_v2 on this object, no button events ever reach the handlers, so
		// enabled is never changed from them.
		if(toolManagerV2 != null)
		{
			toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
		}
	}

	private void HandleToolManagerV2ButtonToggledOn(StandardToolButton button)
	{
		if(button.toolName == "hide"){
			enabled = true;
		}
	}
	
	private void HandleToolManagerV2ButtonToggledOff(StandardToolButton button)
	{
		if(button.toolName == "hide"){
			enabled = false;
		}		
	}

	private void HandleToolManagerV2ButtonAltClicked(StandardToolButton button)
	{
		if(button.toolName == "hide"){
			ShowHideList(button.GetAbsPos());
		}		
	}
	
	public void ApplySelectByTag()
	{
		// Returns without hiding while the tool is toggled off.
		if ( enabled == false) return;
		HideSelectedObjects();
	}
	
	public void ApplyRectangleSelect()
	{
		if ( enabled == false) return;
		HideSelectedObjects();
	}
	
	public void ApplySinglePick()
	{
		if ( enabled == false) return;
		HideSelectedObjects();
	}
	
	void HideSelectedObjects()
	{
		if (selectionManager.selectedObjects.Count == 0){
			return;
		}
		
		// The undo snapshot must be taken before any object changes state.
		transform.root.BroadcastMessage("StoreStateForUndo");
		// Selected transforms are copied because the selection list is cleared below before
		// HideObjects runs.
		List<Transform> hideList = new List<Transform>();
		foreach(Transform t in selectionManager.selectedObjects){
			hideList.Add(t);
			Appearance myAppearance = t.GetComponent<Appearance>();
			StartCoroutine(myAppearance.FadeToHidden());
		}
		selectionManager.selectedObjects.Clear();
		selectionManager.UpdateVisibility();
		selectionManager.DoneWithSelection();
		
		HiddenObjectManager.HideObjects(hideList);
	}
	
	public void ShowHideList (Vector2 pos)
	{
		ObjectLabel[] allLabels = FindObjectsOfType(typeof(ObjectLabel)) as ObjectLabel[];
		
		// The caches are rebuilt from scratch on each opening, so the list always reflects the
		// labels present now.
		listedItems.Clear();
		nameGUI.baseNameList.Clear();
		tagList.Clear();
		foreach(ObjectLabel myLabel in allLabels){
			if (!nameGUI.baseNameList.Contains(myLabel.primaryLabel)){
				nameGUI.baseNameList.Add(myLabel.primaryLabel);
			}
			
		    listedItems.Add(myLabel.transform, myLabel.primaryLabel);
		}
		
		nameGUI.emptyGroupFeedback = CSTermManager.GetLabelFromFrameAndLanguage(4683, CSTermManager.currentLanguage, "Nothing is visible");
		nameGUI.title = CSTermManager.GetLabelFromFrameAndLanguage(4681, CSTermManager.currentLanguage, "Hide Objects");
		nameGUI.buttonText = CSTermManager.GetLabelFromFrameAndLanguage(4682, CSTermManager.currentLanguage, "Hide All Objects");		
		
		// Shifts the list away from the button's absolute position (145 right, 4 up) before
		// showing it.
		pos.x += 145;
		pos.y += -4;
		nameGUI.ShowNameList(pos, "hide");
		
		StartCoroutine(ListenForNameGUIChanges());
	}
	
	IEnumerator ListenForNameGUIChanges()
	{
		
		while(nameGUI.showList){
			// Yields first, so clicks are read on the next frame, after the list GUI has drawn.
			yield return null;
			
			if (nameGUI.clickedOn.Count > 0){
				transform.root.BroadcastMessage("StoreStateForUndo");
				List<Transform> clickecObjects = new List<Transform>();
				
				foreach(KeyValuePair<Transform, string> pair in listedItems){
					if(nameGUI.clickedOn.Contains(pair.Value)){
						clickecObjects.Add(pair.Key);
					}
				}				
				if (clickecObjects.Count > 0){
					List<GameObject> objectsToHide = new List<GameObject>();
					foreach(Transform t in clickecObjects){
						// Removing hidden transforms keeps a later click on the same name from
						// matching them again.
						listedItems.Remove(t);
						Appearance myAppearance = t.GetComponent<Appearance>();
						StartCoroutine(myAppearance.FadeToHidden());
						objectsToHide.Add(t.gameObject);
					}
					
					HiddenObjectManager.HideObjects(objectsToHide);
				}
				// Cleared after each pass so one click is handled once.
				nameGUI.clickedOn.Clear();
			}
		}
	}
	
	void OnGUI(){
		// Unity calls OnGUI only while the component is enabled; mouse y is flipped because GUI
		// coordinates start at the top.
		if(MouseOverGUI.mouseOverGUI == false && (ThreeDMouse_Status.isOn() == false))
		GUI.DrawTexture(new Rect(Input.mousePosition.x + 5, Screen.height - Input.mousePosition.y - 10, 32, 32), myIcon);	
	}
}
