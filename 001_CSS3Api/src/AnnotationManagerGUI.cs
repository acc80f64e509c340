/*
 * Lets the user drag out a rectangle with the left mouse button to create a new annotation, while
 * drawing a custom cursor and a faded frame around the selection. Update starts the drag coroutine
 * only when no annotation holds the edit lock and the mouse is not over other GUI. The coroutine
 * rebuilds the selection and four fade rectangles each frame. On release, it drops a click shorter
 * than 5 px; otherwise it stores an undo state, asks AnnotationManager for the annotation, and
 * gives that annotation text focus and the edit lock. OnGUI draws from the rectangles and the
 * fadeTheRest flag that the coroutine sets.
 */
using UnityEngine;
using System.Collections;

public class AnnotationManagerGUI : MonoBehaviour {

	public GUISkin skin;
	public Texture cursorImage;
	public Vector2 minimumAnnotationSize;
	private Rect topRect;
	private Rect bottomRect;
	private Rect leftRect;
	private Rect rightRect;
	private Rect selectionRect;
	private bool fadeTheRest = false;
	private Annotation editAnnotation = null;
	
	private AnnotationManager annotationManager;
	private HandsFreeCamera_cs hfc;
	private UndoManager_v2 undoManager;

	/// <summary>
	/// The first annotation to ask takes the lock, and others are refused until Update clears it
	/// when the holder loses focus or OnEnable resets it.
	/// </summary>
	public bool HasEditLock(Annotation annotation) {
		if (editAnnotation == null) {
			editAnnotation = annotation;
			return true;
		}
		else if (editAnnotation == annotation) {
			return true;
		}
		else return false;
	}

	void Awake() {
		annotationManager = GetComponent<AnnotationManager>();
		hfc = FindObjectOfType (typeof(HandsFreeCamera_cs)) as HandsFreeCamera_cs;
		undoManager = FindObjectOfType (typeof(UndoManager_v2)) as UndoManager_v2;
	}

	void OnEnable() {
		Screen.showCursor = false;
		fadeTheRest = false;
		editAnnotation = null;
	}
	
	void OnDisable() {
		Screen.showCursor = true;
	}
	
	void Update() {
		hfc.overrideHandFreeCamrea = true;

		if (editAnnotation != null) {
			if (editAnnotation.hasFocus == false) {
				editAnnotation = null;
			}
		}
		else if(Input.GetMouseButtonDown(0) && MouseOverGUI.mouseOverGUI == false) {
			StartCoroutine(ListenToTheMouse());
		}
	}
	
	IEnumerator ListenToTheMouse() {
		// Input.mousePosition counts y up from the bottom; subtracting it from Screen.height gives
		// GUI coordinates with y down.
		Vector2 initialMouse = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		selectionRect = new Rect(initialMouse.x, initialMouse.y, 0, 0);
		while (Input.GetMouseButton(0)) {
			hfc.overrideHandFreeCamrea = true;
		
			Vector2 currentMouse = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			// Min and max keep the rect normalised whichever direction the user drags.
			selectionRect.xMax = Mathf.Max(currentMouse.x, initialMouse.x);
			selectionRect.xMin = Mathf.Min(currentMouse.x, initialMouse.x);
			selectionRect.yMax = Mathf.Max(currentMouse.y, initialMouse.y);
			selectionRect.yMin = Mathf.Min(currentMouse.y, initialMouse.y);
			
			// The four rects cover the screen outside the selection without overlapping. Example
			// on an 800x600 screen with selection (100,50)-(300,250): top is 800x50, bottom starts
			// at y 250 with height 350, left is 100 wide, and right starts at x 300 with width
			// 500, both 200 high.
			topRect = new Rect(0, 0, Screen.width, selectionRect.yMin);
			bottomRect = new Rect(0, selectionRect.yMax, Screen.width, (Screen.height - selectionRect.yMax));
			leftRect = new Rect(0, selectionRect.yMin, selectionRect.xMin, selectionRect.height);
			rightRect = new Rect(selectionRect.xMax, selectionRect.yMin, (Screen.width - selectionRect.xMax), selectionRect.height);
			
			fadeTheRest = true;
			yield return null;
		}
		//If the user just clicked on the mouse, we don't want to draw. Return
		if (Vector2.Distance(initialMouse, new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) < 5) {
			fadeTheRest = false;
			yield break;
		}
		//set the minimum rect for our annotation
		if(selectionRect.width < minimumAnnotationSize.x) {
			selectionRect.width = minimumAnnotationSize.x;
		}
		if(selectionRect.height < minimumAnnotationSize.y) {
			selectionRect.height = minimumAnnotationSize.y;
		}
		undoManager.StoreStateForUndo();
		Annotation newA = annotationManager.MakeNewAnnotation(selectionRect);
		// After this one-frame wait the instantiated annotation has had its Start run before
		// SetTextFocus is called.
		yield return null;
		newA.SetTextFocus();
		editAnnotation = newA;
		fadeTheRest = false;
	}
	
	void OnGUI () {
		GUI.skin = skin;
		
		Vector3 mousePos = Input.mousePosition;
		// The cursor image's top-left corner sits at the mouse point in GUI coordinates.
		Rect cursorRect = new Rect(mousePos.x, Screen.height - mousePos.y, cursorImage.width, cursorImage.height);
		
		// Over other GUI the system cursor shows; elsewhere it is hidden and cursorImage is drawn
		// instead.
		if(MouseOverGUI.mouseOverGUI) {
			Screen.showCursor = true;
		}
		else {
			Screen.showCursor = false;
			GUI.DrawTexture(cursorRect, cursorImage);
		}
		
		if(fadeTheRest) {
			GUI.Box(topRect, string.Empty, "fadedBox");
			GUI.Box(bottomRect, string.Empty, "fadedBox");
			GUI.Box(leftRect, string.Empty, "fadedBox");
			GUI.Box(rightRect, string.Empty, "fadedBox");
			GUI.Box(selectionRect, string.Empty, "selectonBox");
		}
	}
}
