/*
 * Keeps the list of on-screen text annotations, creating each one from a prefab as a child of this
 * object and destroying it on removal or clear. It listens to the tool manager's button events.
 * Toggling the "annotation" tool turns the drawing GUI component on or off. An alt-click opens a
 * one-button list, and a coroutine watches that list for the clear click, which stores an undo
 * state and removes every annotation. Each frame, it disables pinned annotations whose pinned
 * object is gone or inactive, and re-enables them once that object is active again.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.Collections.Generic;

public class AnnotationManager : MonoBehaviour {

	public GameObject annotationGO;
	private AnnotationManagerGUI annotationMangerGUI;
	private ToolManager_v2 toolManagerV2;
	private ListByName_GUI nameGUI;
	private UndoManager_v2 undoManager;
	public List<Annotation> textAnnotations = new List<Annotation>();
	public float fadeValue = 1f;

	void Awake() {
		annotationMangerGUI = GetComponent<AnnotationManagerGUI>();
		nameGUI = FindObjectOfType (typeof(ListByName_GUI)) as ListByName_GUI;
		undoManager = FindObjectOfType (typeof(UndoManager_v2)) as UndoManager_v2;
		
		toolManagerV2 = FindObjectOfType (typeof(ToolManager_v2)) as ToolManager_v2;
		// Subscriptions happen only when a tool manager exists in the scene; without one, tool
		// buttons never toggle the drawing GUI.
		if (toolManagerV2) {
			toolManagerV2.ButtonToggledOff += HandleToolManagerV2ButtonToggledOff;
			toolManagerV2.ButtonToggledOn += HandleToolManagerV2ButtonToggledOn;
			toolManagerV2.ButtonAltClicked += HandleToolManagerV2ButtonAltClicked;
		}
	}

	void Update() {
		// Only pinned annotations change state here; unpinned ones keep whatever enabled flag they
		// already have.
		foreach (Annotation a in textAnnotations) {
			if(a.enabled) {
				if(a.annotationData.isPinned) {
					if(a.annotationData.GetPinnedObject() == null) {
						a.enabled = false;
						continue;
					}
					else if(a.annotationData.GetPinnedObject().active == false) {
						a.enabled = false;
						continue;
					}
				}
			}
			else {
				if(a.enabled == false && a.annotationData.isPinned) {
					// A destroyed pinned object leaves the annotation disabled from then on,
					// because null is skipped before the active check.
					if(a.annotationData.GetPinnedObject() == null) continue;
					if(a.annotationData.GetPinnedObject().active == true) {
						a.enabled = true;
					}
				}
			}
		}
	}

	void HandleToolManagerV2ButtonToggledOn (StandardToolButton button)
	{
		if (button.toolName=="annotation") {
			annotationMangerGUI.enabled = true;
		}
	}

	void HandleToolManagerV2ButtonToggledOff (StandardToolButton button)
	{
		if (button.toolName=="annotation") {
			annotationMangerGUI.enabled = false;
		}
	}

	void HandleToolManagerV2ButtonAltClicked (StandardToolButton button)
	{
		if (button.toolName=="annotation") {
			ShowAltAnnotation(button.GetAbsPos());
		}
	}
	
	public void ClearAnnotations () {
		// Takes items from the front until the list is empty, so the list is never changed while a
		// foreach runs over it.
		while(textAnnotations.Count > 0) {
			Annotation item = textAnnotations[0];
			textAnnotations.Remove(item);
			DestroyObject(item.gameObject);
		}
	}

	public void RemoveAnnotation (Annotation removeMe) {
		// Annotations not in the list are ignored, and their GameObjects are not destroyed here.
		if(textAnnotations.Contains(removeMe)) {
			textAnnotations.Remove(removeMe);
			DestroyObject(removeMe.gameObject);
		}
	}

	/// <summary>
	/// Builds data from a user-drawn rectangle and, unlike MakeAnnotation, does not clamp the
	/// position onto the screen.
	/// </summary>
	public Annotation MakeNewAnnotation (Rect annotationRect) {
		GameObject ann = Instantiate(annotationGO) as GameObject;
		Annotation annotationRef = ann.GetComponent<Annotation>();
		annotationRef.annotationData = new CSAnnotation(annotationRect);
		ann.transform.parent = transform;
		textAnnotations.Add(annotationRef);
		return annotationRef;
	}
	
	public void MakeAnnotation (CSAnnotation annotationData) {
		GameObject ann = Instantiate(annotationGO) as GameObject;
		Annotation annotationRef = ann.GetComponent<Annotation>();
		annotationRef.annotationData = annotationData;
		ann.transform.parent = transform;
		
		// Clamping happens before the annotation joins the list.
		MakeSureAnnotationFitsOnScreen(annotationRef.annotationData);
		textAnnotations.Add(annotationRef);
	}

	public void MakeSureAnnotationFitsOnScreen (CSAnnotation annotationData) {
		bool isOffScreen = false;
		// Example on a 1024x768 screen with a 300x200 rect at (900, 10): y 10 < 42 becomes 42, and
		// 900 + 300 > 1024 sets x to 724. The right and bottom checks run last, so a rect wider
		// than the screen ends with x below 39.
		Vector2 offSetVector = new Vector2(39f, 42f);
		Vector2 annotPos = annotationData.GetMyPosition();
		
		if(annotPos.x < offSetVector.x) {
			annotPos.x = offSetVector.x;
			isOffScreen = true;
		}
		if(annotPos.y < offSetVector.y) {
			annotPos.y = offSetVector.y;
			isOffScreen = true;
		}
		
		if(annotPos.x + annotationData.GetMyRect().width > Screen.width) {
			annotPos.x = Screen.width - annotationData.GetMyRect().width;
			isOffScreen = true;
		}
		if(annotPos.y + annotationData.GetMyRect().height > Screen.height) {
			annotPos.y = Screen.height - annotationData.GetMyRect().height;
			isOffScreen = true;
		}
		
		if(isOffScreen) {
			annotationData.SetMyPosition(annotPos);
		}
	}

	void ShowAltAnnotation(Vector2 pos) {
		nameGUI.baseNameList.Clear ();
		// This text is also the string the coroutine looks for in clickedOn, so the two must
		// match.
		nameGUI.baseNameList.Add("clear annotations clicked");
		nameGUI.title = CSTermManager.GetLabelFromFrameAndLanguage(4697, CSTermManager.currentLanguage, "Annotation");
		nameGUI.buttonText =  CSTermManager.GetLabelFromFrameAndLanguage(4698, CSTermManager.currentLanguage, "Clear All Annotations");
		pos.x += 145;
		pos.y -= 4;
		nameGUI.ShowButton(pos, "annotation");
		StartCoroutine(ListenForButtonClick());
	}

	IEnumerator ListenForButtonClick() {
		// Polls once per frame while the list is shown; if the list closes without the clear
		// click, it ends without doing anything.
		while (nameGUI.showList) {
			yield return null;
			if (nameGUI.clickedOn.Count>0 && nameGUI.clickedOn.Contains("clear annotations clicked")) {
				undoManager.StoreStateForUndo();
				ClearAnnotations ();
				yield break;
			}
		}
	}
	
}
