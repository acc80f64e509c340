/*
 * Runs one on-screen annotation box as a state machine held in stateOfGUI. Update reads mouse and
 * key input, OnGUI draws the box, tool bar, sliders and handles, and each press-and-hold gesture
 * (moving, resizing, drawing, erasing, moving text margins, minimizing) runs as a coroutine that
 * loops while the left button is down and then sets the next state. The box's stored data (rect,
 * colors, text, brush canvas texture, pin target and offsets) lives in annotationData, which these
 * methods read and write every frame. Tool toggles call the ClickOn methods, which switch mode and
 * load the matching color into the ColorPickerGUI on the same GameObject. A pinned box is
 * repositioned each frame from a point on a 3D object plus a stored screen offset.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class Annotation : MonoBehaviour
{
	//
	// Variables
	//
	public CSAnnotation annotationData;
	public Vector2 offset = new Vector2(0f, 0f);
	
	/// <summary>
	/// Screen margin in pixels that the Resize coroutines leave between a dragged edge and the
	/// screen edge.
	/// </summary>
	private RectOffset border = new RectOffset(10, 10, 10, 10);
	/// <summary>
	/// Current mode of the box. Update, OnGUI and the coroutines branch on it, and the coroutines
	/// set or restore it when the button is released. It starts at noToolsActive, the first enum
	/// value, unless Awake picks limited.
	/// </summary>
	private StateOfGUI stateOfGUI;
	/// <summary>
	/// Which tool toggle is on. TurnOffCurrentTool reads it to clear the matching flag, so that
	/// only one of the four tool flags stays set.
	/// </summary>
	private SelectedTool selectedTool;
	public GUISkin skin;
		
	//
	// Colors
	//
	private ColorPickerGUI colorPicker;
	/// <summary>
	/// Assigned to GUI.depth in each OnGUI pass; in IMGUI, a lower depth draws on top of a higher
	/// one.
	/// </summary>
	private int GUIDepth = 25;
	
	//
	// Tools
	//
	private Rect toolRect = new Rect(0f, 0f, 0f, 0f);
	private GlobalVariables globals;
	private UndoManager_v2 undoManager;
	
	//
	// Brush-and-eraser
	//
	public  List<Texture2D> brushIndicators;
	public  List<Texture2D> brushes;
	public List<Texture2D> eraserIndicators;
	/// <summary>
	/// Brush size on a 5..30 scale. The bracket keys in Update step it by 5, and DrawBrushSlider
	/// sets it continuously.
	/// </summary>
	private float brushSliderVal = 10f;
	/// <summary>
	/// Stroke points gathered by Draw, relative to the box's top-left in GUI coordinates (y down).
	/// DrawBrushPoints previews them, and RasterBrushPoints then stamps them into the canvas and
	/// clears the list.
	/// </summary>
	private List<Vector2> brushPoints = new List<Vector2>();
	
	//	
	// Canvas
	//
	private Vector2 canvasOffset = Vector2.zero;
	/// <summary>
	/// Box rect grown by 4 pixels on every side, used by OnGUI for the focus test.
	/// </summary>
	private Rect overallRect;
	
	//
	// Resizing-and-position
	//
	private bool isResizing;	
	private bool editText;
	
	//
	// dragging
	//
	private bool isDragging;
	
	//
	// Eraser
	//
	private float eraserSliderVal = 10f;
	
	//
	// state-of-stuff
	//
	private bool brushIsActive;
	private bool eraserIsActive;
	private bool textIsActive;
	private bool pinIsActive;
	private bool setTextToFocus;
	/// <summary>
	/// Mirrors IMGUI keyboard focus on this box's text area. DrawText sets it, and it keeps
	/// hasFocus true in OnGUI while the user is typing.
	/// </summary>
	private bool textboxHasFocus;
	private Color col1 = Color.blue;
	/// <summary>
	/// Set in OnGUI only when the mouse is inside the box and outside both the top-left tool corner
	/// and the right-hand control strip. Update starts Draw on a press only if this flag is set.
	/// </summary>
	private bool allowBrush;
	/// <summary>
	/// Set from brushSliderVal by DrawBrushIndicator; it picks the stamp texture used by
	/// RasterBrushPoints.
	/// </summary>
	private int brushIndex;
	private bool allowEraser;
	/// <summary>
	/// Set from eraserSliderVal by DrawEraserIndicator. EraseSquare turns it into a square side of
	/// index * 5 + 5 pixels.
	/// </summary>
	private int eraserIndex;
	/// <summary>
	/// Result of the per-frame raycast in Update while pinning; DrawPinIndicator uses it to choose
	/// the cursor style.
	/// </summary>
	private bool pinOverObject;
	
	//
	// transition
	//
	public AnimationCurve transitionCurve;
	/// <summary>
	/// Rect drawn by DrawDuringTransition. TransitionSize interpolates it each frame.
	/// </summary>
	private Rect transitionGUIRect;
	
	//
	// Manager GUI
	//
	private AnnotationManager annotationManager;
	private AnnotationManagerGUI annotationManagerGUI;
	
	//
	// General
	//
	int x1, y1;
	/// <summary>
	/// Recomputed in every OnGUI pass. It is true when the mouse is over the box or its controls,
	/// or while a gesture that must keep its controls is in progress, and only if
	/// AnnotationManagerGUI grants the edit lock.
	/// </summary>
	public  bool hasFocus;
	
	//
	// Enums
	//
	private enum SelectedTool
	{
		none,
		brush,
		eraser,
		pin,
		text
	}
	
	/// <summary>
	/// In the resting states (noToolsActive, brushIsActive, eraserIsActive, textIsActive,
	/// minimized) the box waits for input. The other states last while a picker is open or a
	/// coroutine runs. In limited, no case of the OnGUI switch matches and Update starts no drag,
	/// so no tool bar or resize handles appear.
	/// </summary>
	private enum StateOfGUI
	{
		noToolsActive,
		pickingCanvasColor,
		resizing,
		dragging,
		brushIsActive,
		pickingBrushColor,
		drawingWithBrush,
		eraserIsActive,
		isErasing,
		textIsActive,
		resizingTextBox,
		pickingTextColor,
		isPinning,
		minimized,
		inTransition,
		limited,
	}
	
	//
	// Awake
	//
	void Awake()
	{
		// colorPicker must be on the same GameObject. The others are scene-wide objects found
		// once, and only globals is null-checked before use.
		colorPicker = GetComponent<ColorPickerGUI>();
		annotationManager = FindObjectOfType(typeof(AnnotationManager)) as AnnotationManager;
		annotationManagerGUI = FindObjectOfType(typeof(AnnotationManagerGUI)) as AnnotationManagerGUI;
		undoManager = FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2;
		globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
		
		// Guest users start in limited mode, and TransitionSize returns them to limited after
		// restoring from the icon.
		if (globals != null && globals.GetUserType() == "Guest")
		{
			stateOfGUI = StateOfGUI.limited;			
		}		
	}
	
	//
	// Start
	//
	void Start()
	{
		// Puts the picker on the stored background color, using that color's alpha as the opacity,
		// so the picker opens on the canvas color.
		colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
	}
	
	//
	// Update
	//
	void Update()
	{
		//
		// Raycast
		//
		RaycastHit hit;
		
		// Input.mousePosition has y rising from the screen bottom, so it is flipped with
		// Screen.height to compare against GUI rects. A press inside the box starts a move only
		// when no tool is active.
		if (Input.GetMouseButtonDown(0))
		{
			Rect thisRect = annotationData.GetMyRect();
			
			if (thisRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)) && stateOfGUI == StateOfGUI.noToolsActive)
			{
				StartCoroutine(DragBox());
			}
		}
		
		//
		// state changes
		//
		if (stateOfGUI == StateOfGUI.pickingCanvasColor)
		{
			// While the picker is open, each frame copies its color and indicator position into
			// annotationData, so the box previews the choice live. Closing the picker returns to
			// the state the picking started from.
			annotationData.SetBGColor(colorPicker.pickedColor);
			annotationData.SetBGColorIndicatorPos(colorPicker.indicatorPos);
			
			if (!colorPicker.showPicker)
			{
				stateOfGUI = StateOfGUI.noToolsActive;
			}
		}
		else if (stateOfGUI == StateOfGUI.pickingBrushColor)
		{
			annotationData.SetBrushColor(colorPicker.pickedColor);
			annotationData.SetBrushColorIndicatorPos(colorPicker.indicatorPos);
			
			if (!colorPicker.showPicker)
			{				
				stateOfGUI = StateOfGUI.brushIsActive;
			}
		}
		else if (stateOfGUI == StateOfGUI.brushIsActive)
		{
			// pan thru brushes
			if (Input.GetKeyDown("]"))
			{
				// Bracket keys step the size by 5 within 5..30; for example 25 becomes 30, and
				// another ] leaves it at 30.
				brushSliderVal += 5f;
				if (brushSliderVal > 30f)
				{
					brushSliderVal = 30f;
				}
			}
			else if (Input.GetKeyDown("["))
			{
				brushSliderVal -= 5f;
				if (brushSliderVal < 5f)
				{
					brushSliderVal = 5f;
				}
			}			
				
			// allowBrush comes from the previous OnGUI pass, so presses on the tool bar or on the
			// right-hand strip do not start a stroke.
			if (Input.GetMouseButtonDown(0)&& allowBrush)
			{
				StartCoroutine(Draw());
			}			
		}
		else if (stateOfGUI == StateOfGUI.eraserIsActive)
		{
			// pan thru brushes
			if (Input.GetKeyDown("]"))
			{
				eraserSliderVal += 5f;
				if (eraserSliderVal > 30f)
				{
					eraserSliderVal = 30f;
				}
			}
			else if (Input.GetKeyDown("["))
			{
				eraserSliderVal -= 5f;
				if (eraserSliderVal < 5f)
				{
					eraserSliderVal = 5f;
				}
			}
			
			if (Input.GetMouseButtonDown(0)&& allowEraser)
			{
				StartCoroutine(Erase());
			}
		}
		else if (stateOfGUI == StateOfGUI.pickingTextColor)
		{
			annotationData.SetTextColor(colorPicker.pickedColor);
			annotationData.SetTextColorIndicatorPos(colorPicker.indicatorPos);
			
			if (!colorPicker.showPicker)
			{
				stateOfGUI = StateOfGUI.textIsActive;
			}
		}
		else if (stateOfGUI == StateOfGUI.isPinning)
		{
			// Casts a ray from the cursor out to the camera's far plane every frame, so the pin
			// cursor can show whether a click would land on an object.
			Ray ray = MainCamera.current.ScreenPointToRay(Input.mousePosition);
			
			pinOverObject = Physics.Raycast(ray, out hit, MainCamera.current.farClipPlane);
			
			if (Input.GetMouseButtonDown(0))
			{				
				if (pinOverObject)
				{
					// The hit point is stored in the hit object's local space, so the pin follows
					// the object when it moves. Calculate2DAnchorPoint then records the box's
					// present screen offset from that point. A click on empty space unpins
					// instead.
					annotationData.isPinned = true;
					annotationData.SetPinnedObject(hit.transform.gameObject);
					annotationData.SetPinnedPos3D(hit.transform.InverseTransformPoint(hit.point));
					
					Calculate2DAnchorPoint();					
				}
				else
				{
					annotationData.isPinned = false;
				}				
				
				// In both cases the pin tool ends after a single click.
				selectedTool = SelectedTool.none;
				stateOfGUI = StateOfGUI.noToolsActive;
				pinIsActive = false;
				pinOverObject = false;
			}
		}
		else if (stateOfGUI == StateOfGUI.textIsActive)
		{
			// Grows the box so the text fits. The needed height is the textarea style's height at
			// the inner width plus the vertical text margins; for example, a 120-tall box needing
			// 140 becomes 140. The box is never shrunk here.
			Rect rect = annotationData.GetMyRect();
			float contentWidth = rect.width - annotationData.GetTextBoxOffset().horizontal;
			float contentHeight = skin.GetStyle("textarea").CalcHeight(new GUIContent(annotationData.text), contentWidth) +  annotationData.GetTextBoxOffset().vertical;
			
			if (rect.height < contentHeight)
			{
				rect.height = contentHeight;
			}
			annotationData.SetMyRect(rect);
		}
		
		//
		// adjust position
		//
		if (annotationData.isPinned && stateOfGUI != StateOfGUI.inTransition && annotationData.GetPinnedObject() != null)
		{
			Vector3 pinnedPos3D = annotationData.GetPinnedPos3D();
			
			Transform pinnedTo = annotationData.GetPinnedObject().transform;
			
			if (stateOfGUI == StateOfGUI.minimized)
			{
				Vector3 pinPos = pinnedTo.TransformPoint(pinnedPos3D);								
				Vector2 screenPos = MainCamera.current.WorldToScreenPoint(pinPos);
						
				annotationData.SetIconPos(new Vector2(screenPos.x, Screen.height - screenPos.y));
			}
			else
			{
				Vector3 pinPos = pinnedTo.TransformPoint(pinnedPos3D);								
				Vector2 screenPos = MainCamera.current.WorldToScreenPoint(pinPos);
				screenPos += annotationData.GetPinnedPos2D();
						
				annotationData.SetMyPosition(new Vector2(screenPos.x, Screen.height - screenPos.y));
			}
		}
	}
	
	//
	// OnDisable
	//
	void OnDisable()
	{
		// Drops any active tool and points the picker back at the background color with opacity
		// shown, so the box is enabled again in its resting state.
		TurnOffCurrentTool();
		
		stateOfGUI = StateOfGUI.noToolsActive;
		selectedTool = SelectedTool.none;
		
		colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
		annotationData.SetBGColor(colorPicker.pickedColor);
		colorPicker.showOpacity = true;
		
		hasFocus = false;
	}
	
	//
	// Color Picking
	//
	public void m_ColorPickerIsActive()
	{
		// Called when the picker opens, this chooses which color the picker edits from the current
		// mode. In any other mode the state stays unchanged, and Update copies nothing from the
		// picker.
		if (stateOfGUI == StateOfGUI.noToolsActive)
		{
			stateOfGUI = StateOfGUI.pickingCanvasColor;
		}
		else if (stateOfGUI == StateOfGUI.brushIsActive)
		{
			stateOfGUI = StateOfGUI.pickingBrushColor;
		}
		else if (stateOfGUI == StateOfGUI.textIsActive)
		{
			stateOfGUI = StateOfGUI.pickingTextColor;
		}
	}
	
	//
	// Called by GUI when user clicks on a canvas and wants to 
	// add text
	//
	public void SetTextFocus()
	{
		// This toggles the text tool, so calling it while text is already active turns the tool
		// off.
		ClickOnTextTool();
	}
	
	//
	// TransitionSize
	//
	private IEnumerator TransitionSize()
	{
		// A request is ignored while a transition is already running.
		if (stateOfGUI == StateOfGUI.inTransition)
		{
			yield break;
		}
		
		bool gettingBig = false;
		if (stateOfGUI == StateOfGUI.minimized)
		{
			gettingBig = true;
		}
			
		// When shrinking, the box animates from its own size and position to a 27x27 icon. Pinned,
		// the icon goes to the pin's screen point. Unpinned, it goes 36 px left of and 3 px below
		// the box's top-right corner, which is stored as the icon position. Growing runs from the
		// icon to the stored size, and to either the pinned-offset position or the stored
		// position.
		Vector2 finalSize = new Vector2(27f, 27f);
		Vector2 initialSize = annotationData.GetMySize();
		
		Vector3 pinPos = annotationData.GetPinnedPos3D();
		
		Vector2 finalPos;
		
		if (annotationData.isPinned)
		{
			Transform pinnedTo = annotationData.GetPinnedObject().transform;
				
			finalPos = MainCamera.current.WorldToScreenPoint(pinnedTo.TransformPoint(pinPos));	
			finalPos.y = Screen.height - finalPos.y;
		}
		else
		{
			Rect myRect = annotationData.GetMyRect();
			finalPos = new Vector2(myRect.xMax - 36f, myRect.yMin + 3f);
			annotationData.SetIconPos(finalPos);
		}
		
		Vector2 initialPos = annotationData.GetMyPosition();
		if (gettingBig)
		{
			finalSize = annotationData.GetMySize();
			initialSize = new Vector2(27f, 27f);
			
			if (annotationData.isPinned)
			{
				Transform pinnedTo = annotationData.GetPinnedObject().transform;
				
				finalPos = MainCamera.current.WorldToScreenPoint(pinnedTo.TransformPoint(pinPos));
				finalPos += annotationData.GetPinnedPos2D();				
				finalPos.y = Screen.height - finalPos.y;
			}
			else
			{
				finalPos = annotationData.GetMyPosition();				
			}
			initialPos = annotationData.GetIconPos();
			
		}
		
		// Seeded before the state becomes inTransition, so the first OnGUI frame of the animation
		// draws the starting rect.
		transitionGUIRect = new Rect(initialPos.x, initialPos.y, initialSize.x, initialSize.y);
		
		stateOfGUI = StateOfGUI.inTransition;
		// Runs for about 0.3 s of frame time. percent rises from 0 toward 1, and transitionCurve
		// shapes both size and position. Once the loop ends, the state change makes OnGUI draw
		// from the stored rect or the icon rect.
		float totalTransitionTime = 0.3f;
		float deltaTime = 0f;
		while (deltaTime < totalTransitionTime)
		{			
			float percent = deltaTime / totalTransitionTime;
		
			Vector2 currentSize = Vector2.Lerp(initialSize, finalSize, transitionCurve.Evaluate(percent));			
			Vector2 currentPos = Vector2.Lerp(initialPos, finalPos, transitionCurve.Evaluate(percent));
			
			transitionGUIRect = new Rect(currentPos.x, currentPos.y, currentSize.x, currentSize.y);			
			deltaTime += Time.deltaTime;
			yield return null;
		}
		
		if (gettingBig)
		{
			if (globals != null && globals.GetUserType() == "Guest")
			{
				stateOfGUI = StateOfGUI.limited;			
			}
			else
			{
				stateOfGUI = StateOfGUI.noToolsActive;
			}
		}
		else
		{
			stateOfGUI = StateOfGUI.minimized;	
		}
	}
	
	//
	// ClickOnBrush
	//
	private void ClickOnBrush()
	{
		// click on button
		brushIsActive = !brushIsActive;
		
		// achtung! brushIsActive
		if (brushIsActive)
		{
			// Any other tool's flag is cleared first, so only one toggle shows as on.
			if (selectedTool != SelectedTool.none)
			{
				TurnOffCurrentTool();
			}
			
			stateOfGUI = StateOfGUI.brushIsActive;
			selectedTool = SelectedTool.brush;
			// Brush color is loaded at full opacity with the opacity control hidden, because
			// stroke alpha comes from the brush texture in RasterBrushPoints.
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBrushColorIndicatorPos(), 1f);
			annotationData.SetBrushColor(colorPicker.pickedColor);
			
			colorPicker.showOpacity = false;
		}
		// achtung! brushIsNOT Active
		else
		{					
			selectedTool = SelectedTool.none;
			stateOfGUI = StateOfGUI.noToolsActive;
			
			selectedTool = SelectedTool.none;
			// Turning the tool off points the picker back at the background color and its alpha.
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
			annotationData.SetBGColor(colorPicker.pickedColor);
			
			colorPicker.showOpacity = true;
		}
	}
	
	//
	// ClickOnEraser
	//
	private void ClickOnEraser()
	{
		// click on button
		eraserIsActive = !eraserIsActive;
		
		// eraserIsActive
		if (eraserIsActive)
		{
			if (selectedTool != SelectedTool.none)
			{
				TurnOffCurrentTool();
			}
			
			// Unlike the brush and text tools, turning on the eraser leaves the picker's color and
			// opacity setting as they were.
			stateOfGUI = StateOfGUI.eraserIsActive;
			selectedTool = SelectedTool.eraser;
		}
		// eraser is no longer active
		else
		{
			selectedTool = SelectedTool.none;
			stateOfGUI = StateOfGUI.noToolsActive;
			
			selectedTool = SelectedTool.none;
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
			annotationData.SetBGColor(colorPicker.pickedColor);
			
			colorPicker.showOpacity = true;
		}
	}
	
	//
	// ClickOnPinTool
	//
	private void ClickOnPinTool()
	{
		// click on button
		pinIsActive = !pinIsActive;
			
		// pinIsActive
		if (pinIsActive)
		{
			if (selectedTool != SelectedTool.none)
			{
				TurnOffCurrentTool();
			}
			
			// In isPinning, Update takes over and ends the tool after the next click.
			stateOfGUI = StateOfGUI.isPinning;			
			selectedTool = SelectedTool.pin;
		}
		// ooops pinIsActive - no more pinIsActive!
		else
		{
			stateOfGUI = StateOfGUI.noToolsActive;
			selectedTool = SelectedTool.none;
			
			
			
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
			annotationData.SetBGColor(colorPicker.pickedColor);
			
			colorPicker.showOpacity = true;
		}
	}
	
	//
	// ClickOnTextTool
	//
	private void ClickOnTextTool()
	{
		// click on button
		textIsActive = !textIsActive;
		
		// text stuff - gots lotsanormalcolor
		if (textIsActive)
		{
			if (selectedTool != SelectedTool.none)
			{
				TurnOffCurrentTool();
			}
			
			stateOfGUI = StateOfGUI.textIsActive;
			selectedTool = SelectedTool.text;
			
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetTextColorIndicatorPos(), 1f);
			annotationData.SetTextColor(colorPicker.pickedColor);
			
			// A one-shot flag that makes the next DrawText pass give keyboard focus to this box's
			// text area.
			setTextToFocus = true;
			colorPicker.showOpacity = false;
		}
		// text stuff - lost lotsanormalcolor
		else
		{
			selectedTool = SelectedTool.none;
			stateOfGUI = StateOfGUI.noToolsActive;
			
			selectedTool = SelectedTool.none;
			colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
			annotationData.SetBGColor(colorPicker.pickedColor);
			
			colorPicker.showOpacity = true;
		}
	}
	
	//
	// ClickOnPictureTool
	//
	private void ClickOnPictureTool()
	{
		// Returns to the resting state, then asks components to open a file window at the user
		// documents path. OpenFile below takes a path and loads that picture as the canvas.
		TurnOffCurrentTool();
		
		selectedTool = SelectedTool.none;
		stateOfGUI = StateOfGUI.noToolsActive;
		
		selectedTool = SelectedTool.none;
		
		colorPicker.SetPickedColorFromIndicatorPosAndOpacity(annotationData.GetBGColorIndicatorPos(), annotationData.GetBGColor().a);
		annotationData.SetBGColor(colorPicker.pickedColor);
	
		colorPicker.showOpacity = true;
		
		// SendMessage is called here without SendMessageOptions.DontRequireReceiver, while the
		// BroadcastMessage call also reaches child objects and tolerates having no receiver.
		SendMessage("SetPath", PathManager.userDocuments);
	    BroadcastMessage("OpenFileWindow", SendMessageOptions.DontRequireReceiver);		
	}
	
	//
	// TurnOffCurrentTool
	//
	private void TurnOffCurrentTool()
	{
		// This clears only the tool's flag; callers set stateOfGUI and selectedTool themselves.
		// SelectedTool.none matches no case.
		switch(selectedTool)
		{
			case(SelectedTool.brush):
			{
				brushIsActive = false; break;	
			}
			
			case(SelectedTool.eraser):
			{
				eraserIsActive = false; break;		
			}
			
			case(SelectedTool.text):
			{
				textIsActive = false; break;		
			}
			
			case(SelectedTool.pin):
			{
				pinIsActive = false; break;		
			}
		}
	}
	
	//
	// Draw
	//
	private IEnumerator Draw()
	{		
		// Records one point per frame while the button is held, and OnGUI previews the points in
		// drawingWithBrush. Points outside the box are dropped, and a point already listed is not
		// added again, so holding the mouse still adds only one point.
		stateOfGUI = StateOfGUI.drawingWithBrush;
		
		brushPoints.Clear();
		while(Input.GetMouseButton(0))
		{
			// where the mouse is located
			Vector2 mouseInGUI = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);						
			
			Rect thisRect = annotationData.GetMyRect();
			
			if (thisRect.Contains(mouseInGUI))
			{				
				// relative mouse position
				Vector2 localPos = mouseInGUI - annotationData.GetMyPosition();
				
				// make sure you're checking a UNIQUE point!			
				if (!brushPoints.Contains(localPos))
				{
					brushPoints.Add(localPos);
				}
			}
			yield return null;
		}
		
		// On release, all points are stamped into the texture in one pass before the brush tool
		// returns to rest.
		RasterBrushPoints();
		stateOfGUI = StateOfGUI.brushIsActive;
	}
	
	//
	// Erase
	//
	private IEnumerator Erase()
	{
		// Erases once where the press happened, then again only on frames where the mouse has
		// moved. The system cursor is hidden so that only the eraser indicator shows.
		stateOfGUI = StateOfGUI.isErasing;
		Vector2 previousMousePos = Input.mousePosition;
		EraseSquare();
		
		Screen.showCursor = false;
		
		while (Input.GetMouseButton(0))
		{
			if (Vector2.Distance(previousMousePos, Input.mousePosition) > 0)
			{
				EraseSquare();	
			}
			previousMousePos = Input.mousePosition;
			yield return null;	
		}
		
		Screen.showCursor = true;
		stateOfGUI = StateOfGUI.eraserIsActive;
	}
	
	//
	// EraseSquare
	//
	private void EraseSquare()
	{
		// eraserIndex 0..5 gives a square side of 5..30 px; for example, index 3 gives 20. The
		// mouse is converted to texture space, whose origin is the box's bottom-left: x minus
		// rect.x, and y minus the box bottom's screen y (Screen.height - rect.yMax). The square is
		// centred there, pixels outside the texture are skipped, and the rest are set fully
		// transparent before one Apply.
		float diameter = (float)eraserIndex * 5f + 5f;
		Color col = new Color(0f,0f,0f,0f);
		Rect rect = annotationData.GetMyRect();
		Vector2 localPos = new Vector2(Input.mousePosition.x - rect.x, 
									   Input.mousePosition.y - (Screen.height - rect.yMax));
		Vector2 centerPos = localPos - new Vector2(0.5f*diameter, 0.5f*diameter);
		
		for (int i = 0; i < diameter; i++)
		{
			int x = i + (int)centerPos.x;
			
			if (x < 0 || x >= (int)annotationData.GetBrushCanvas().width)
			{
				continue;
			}
			
			for (int j = 0; j < diameter; j++)
			{
				int y = j + (int)centerPos.y;
				if (y < 0 || y >= (int)annotationData.GetBrushCanvas().height)
				{
					continue;
				}
				
				annotationData.GetBrushCanvas().SetPixel(x, y, col);
			}
		}
		annotationData.GetBrushCanvas().Apply();
	}
	
	//
	// RasterBrushPoints
	//
	private void RasterBrushPoints()
	{
		// Each point is in GUI space (y down from the box top). blPoint turns it into the
		// bottom-left corner of a 30x30 stamp in texture space (y up). For example, point (40,20)
		// on a 200-tall canvas gives (25,165), which covers texture x 25..54 and y 165..194.
		foreach(Vector2 point in brushPoints)
		{
			Vector2 blPoint = new Vector2(point.x - 15f, annotationData.GetBrushCanvas().height - (point.y + 15f));
			
			// 0-29 for a 30x30 brush
			for (int i = 0; i < 30; i++)
			{
				for (int j = 0; j < 30; j++)
				{			
					// Stamp pixels that fall outside the canvas are skipped.
					if (i + (int)blPoint.x < 0 || i + (int)blPoint.x >= annotationData.GetBrushCanvas().width || j + (int)blPoint.y < 0 || j + (int)blPoint.y >= annotationData.GetBrushCanvas().height)
					{
						continue;
					}
					// get textured pixel
					Color newBrushColor = brushes[brushIndex].GetPixel(i,j);
					
					// set newBrushColor to be the brush color
					Color currBrushColor = annotationData.GetBrushColor();
					newBrushColor.r = currBrushColor.r;
					newBrushColor.g = currBrushColor.g;
					newBrushColor.b = currBrushColor.b;
					
					// get canvas color
					Color canvasPixel = annotationData.GetBrushCanvas().GetPixel(i + (int)blPoint.x, j + (int)blPoint.y);
					
					// set that annotationData.GetBrushCanvas() to a blend of the texture over
					// the land that it was drawn on
					annotationData.GetBrushCanvas().SetPixel(i + (int)blPoint.x, j + (int)blPoint.y, BlendColors(canvasPixel, newBrushColor));
				}
			}
		}
		
		// Apply annotationData.GetBrushCanvas()
		annotationData.GetBrushCanvas().Apply();	
		annotationData.GetBrushCanvas().filterMode = FilterMode.Bilinear;
		
		// we done clear
		brushPoints.Clear();
	}
	
	//
	// blend colors:
	//
	private Color BlendColors(Color tile, Color mask)
	{
		// rgb moves from the tile toward the mask by mask.a; for example, tile red 0.2 under mask
		// red 1 at alpha 0.5 gives 0.2 + 0.5 * 0.8 = 0.6. For alpha, the product of both alphas is
		// added to the larger one and the sum is clamped to 1. Tile 0.4 with mask 0.5 gives 0.5 +
		// 0.2 = 0.7, and a transparent tile under mask 0.5 gives 0.5.
		Color color;
		color.r = Mathf.Clamp(tile.r + mask.a * (mask.r - tile.r), 0.0f, 1.0f);
		color.g = Mathf.Clamp(tile.g + mask.a * (mask.g - tile.g), 0.0f, 1.0f);
		color.b = Mathf.Clamp(tile.b + mask.a * (mask.b - tile.b), 0.0f, 1.0f);

		if (tile.a >= mask.a)
		{
			color.a = Mathf.Clamp(tile.a + tile.a * mask.a, 0.0f, 1.0f);
		}
		else
		{
			color.a = Mathf.Clamp(mask.a + tile.a * mask.a, 0.0f, 1.0f);		 
		}
		return color;
	}
	
	//
	// ResizeCanvas
	//
	private void ResizeCanvas()
	{
		// Builds a transparent texture of the box's new size and copies the old canvas into it, so
		// strokes keep their place on screen. Rows are aligned to the new top, less
		// canvasOffset.y, and columns are shifted by canvasOffset.x. Growing the top by 20
		// (canvasOffset.y 20, height 100 to 120) gives y = j + 0, with new rows added above.
		// Growing the bottom by 20 gives y = j + 20.
		Rect myRect = annotationData.GetMyRect();
		Texture2D canvas = new Texture2D((int)myRect.width, (int)myRect.height);
		
		Color[] canvasPixels = canvas.GetPixels();
		for (int i = 0; i < canvasPixels.Length; i++)
		{
			canvasPixels[i] = new Color(0f,0f,0f,0f);
		}
		canvas.SetPixels(canvasPixels);
		
		for (int i = 0; i < annotationData.GetBrushCanvas().width; i++)
		{
			int x = i + (int)canvasOffset.x;
			
			if (x < 0 || x >= canvas.width)
			{
				continue;
			}
			
			for (int j = 0; j < annotationData.GetBrushCanvas().height; j++)
			{
				// new lower left
				int y = j + (canvas.height - annotationData.GetBrushCanvas().height - (int)canvasOffset.y);
				
				// straight line off canvas
				if (y < 0 || y >= canvas.height)
				{
					continue;
				}
				
				canvas.SetPixel(x, y, annotationData.GetBrushCanvas().GetPixel(i, j));
			}
		}

		// Clamp stops bilinear sampling at the edges from pulling in pixels from the opposite
		// side.
		canvas.wrapMode = TextureWrapMode.Clamp;
		canvas.Apply();
		
		annotationData.SetBrushCanvas(canvas);
		
		// Reset so that OnGUI draws the new texture at the box's origin.
		canvasOffset = Vector2.zero;
	}
	
	//
	// Calculate2DAnchorPoint
	//
	private void Calculate2DAnchorPoint()
	{		
		// Stores the box's top-left in screen space (y up) minus the pin point's screen
		// projection, and Update adds this back every frame. For example, a box at GUI (300,100)
		// on a 600-tall screen is at screen (300,500). With the pin at (350,420), the offset is
		// (-50,80).
		Transform pinnedTo = annotationData.GetPinnedObject() != null ? annotationData.GetPinnedObject().transform : null;
		if (!annotationData.isPinned || pinnedTo == null)
		{
			return;
		}
		
		Rect myRect = annotationData.GetMyRect();
		Vector3 pinnedPos3D = annotationData.GetPinnedPos3D();
		
		Vector2 currScreenPos = new Vector2(myRect.x, Screen.height - myRect.y);
		
		Vector2 pinPos3DScreenPos = MainCamera.current.WorldToScreenPoint(pinnedTo.TransformPoint(pinnedPos3D));
		
		Vector2 pinnedPos2D = currScreenPos - pinPos3DScreenPos;
		
		annotationData.SetPinnedPos2D(pinnedPos2D);
	}
	
	//
	// DragBox
	//
	private IEnumerator DragBox()
	{		
		// Moves the box by the mouse travel since the press. deltaPos is the start minus the
		// current position in screen space, so x is subtracted and y, whose axis is flipped, is
		// added. Clamping keeps the box on screen: the left or top edge is pulled to 0, or else
		// the right or bottom edge to the screen edge.
		Rect myRect = annotationData.GetMyRect();
		Vector2 initialMousePos = Input.mousePosition;
		Vector2 initialPos = new Vector2(myRect.x, myRect.y);
		
		while (Input.GetMouseButton(0))
		{
			Vector2 deltaPos = initialMousePos - (Vector2)Input.mousePosition;
			
			if (deltaPos.magnitude > 0f)
			{
				isDragging = true;
				stateOfGUI = StateOfGUI.dragging;
			}
			else
			{
				// Until the mouse moves, the drag quits if the state has left noToolsActive, for
				// example when the same press hit a resize handle that started a Resize coroutine.
				if (stateOfGUI != StateOfGUI.noToolsActive)
				{
					yield break;
				}
			}
			
			myRect.x = initialPos.x - deltaPos.x;
			myRect.y = initialPos.y + deltaPos.y;
			
			if (myRect.xMin < 0)
			{
				myRect.x = 0;
			}
			else if (myRect.xMax > Screen.width)
			{
				myRect.x = Screen.width - myRect.width;
			}
			
			if (myRect.yMin < 0)
			{
				myRect.y = 0;
			}
			else if (myRect.yMax > Screen.height)
			{
				myRect.y = Screen.height - myRect.height;
			}
			
			annotationData.SetMyRect(myRect);
			
			// Keeps the pin offset in step, so Update does not snap the box back to the old
			// offset.
			if (annotationData.isPinned)
			{
				Calculate2DAnchorPoint();
			}
			
			yield return null;
		}
		
		// A press without movement never entered dragging, so the state is left as it was.
		if (isDragging)
		{
			stateOfGUI = StateOfGUI.noToolsActive;
			isDragging = false;
		}
	}
	
	//
	// OnGUI
	//
	//
	// UNITY METHOD
	//
	void OnGUI()
	{
		// Skin and depth are applied on every pass because GUI.skin and GUI.depth are global
		// settings.
		GUI.skin = skin;
		GUI.depth = GUIDepth;
		
		Rect myRect = annotationData.GetMyRect();
		overallRect = new Rect(myRect.xMin - 4, myRect.yMin - 4, myRect.width + 8, myRect.height + 8);
		
		Vector2 mousePos = GUIUtility.ScreenToGUIPoint(Event.current.mousePosition);
		
		// Minimized and transitioning boxes draw only their reduced form and skip the edit lock
		// and tools. A hover still claims the mouse from the level editor.
		if (stateOfGUI == StateOfGUI.minimized)
		{
			DrawAsIcon();
			
			if (annotationData.GetIconRect().Contains(mousePos))
			{
				hasFocus = true;
				MouseOverGUI.mouseOverGUI = true;
			}
			else
			{
				hasFocus = false;
			}
			return;
		}
		
		if (stateOfGUI == StateOfGUI.inTransition)
		{
			DrawDuringTransition();
			
			if (transitionGUIRect.Contains(mousePos))
			{
				hasFocus = true;
				MouseOverGUI.mouseOverGUI = true;
			}
			else
			{
				hasFocus = false;
			}
			return;
		}
		
		// Background alpha and the tint used for the canvas and text are scaled by the manager's
		// fadeValue. The canvas is drawn inside a group, so it is clipped to the box and shifted
		// by canvasOffset.
		Color tempColor = annotationData.GetBGColor();
		tempColor.a *= annotationManager.fadeValue;
		GUI.color = tempColor;
		GUI.Box(myRect, string.Empty);
		
		GUI.color = new Color(1f, 1f, 1f, annotationManager.fadeValue);
		GUI.BeginGroup(myRect);
		
		GUI.DrawTexture(new Rect(canvasOffset.x, canvasOffset.y, annotationData.GetBrushCanvas().width, annotationData.GetBrushCanvas().height), annotationData.GetBrushCanvas());
		
		GUI.EndGroup();
		
		DrawText();
		
		// manager is inactive so don't make close/resize stuff happen
		if (!annotationManagerGUI.enabled)
		{
			// With the manager GUI disabled, only the close and minimize buttons are offered, and
			// no focus is worked out.
			DrawCloseBtn();
			return;
		}		
		
		// Focus is worked out afresh each pass. Its sources are the enlarged box, the tool bar,
		// the active slider or picker strip to the left, the minimize and close row above the
		// top-right, and any gesture or open picker that must keep its controls mid-action.
		hasFocus = false;
		
		// if your mouse is over the annotation, it has focus
		if (overallRect.Contains(mousePos))
		{			
			hasFocus = true;
		}
		// if your mouse is over the tool-select
		else if (toolRect.Contains(mousePos))
		{			
			hasFocus = true;
		}
		// if your mouse is over the brush/text width slider
		else if ((stateOfGUI == StateOfGUI.brushIsActive || stateOfGUI == StateOfGUI.textIsActive) && 
				 new Rect(myRect.x - 35f, myRect.y + 4f, 35f, 164f).Contains(mousePos))
		{
			hasFocus = true;
		}
		// if your mouse is over the eraser width slider
		else if ((stateOfGUI == StateOfGUI.eraserIsActive) && 
				new Rect(myRect.x - 30f, myRect.y + 6f, 30f, 144f).Contains(mousePos))
		{
			hasFocus = true;
		}
		// if your mouse is over the icon for the color picker
		else if ((stateOfGUI == StateOfGUI.noToolsActive) && 
				 new Rect(myRect.x - 35f, myRect.y + 4f, 35f, 28f).Contains(mousePos))
		{
			hasFocus = true;
		}
		else if (new Rect(myRect.xMax - 33f, myRect.yMin - 15f, 30f, 15f).Contains(mousePos))
		{
			hasFocus = true;
		}
		// if you're doing potentially destructive other stuff, make sure it doesn't disappear
		else if (stateOfGUI == StateOfGUI.dragging || 
				 stateOfGUI == StateOfGUI.resizing || 
				 colorPicker.showPicker ||
				 textboxHasFocus ||
				 stateOfGUI == StateOfGUI.isPinning)
		{			
			hasFocus = true;
		}
		
		// if no-one has authorized you to edit it, then it ain't got focus!
		if (hasFocus != false)
		{
			// Focus survives only if AnnotationManagerGUI grants this annotation the edit lock.
			if (!annotationManagerGUI.HasEditLock(this))
			{
				hasFocus = false;
			}
		}
		
		// annotation needs to take away mouse interaction from level-editing
		if (hasFocus)
		{
			// This class only ever sets mouseOverGUI to true and never clears it.
			MouseOverGUI.mouseOverGUI = true;
		}
		
		// Resting states draw their tools only while the box has focus. Gesture states draw their
		// own controls whatever the focus, so a gesture keeps working when the mouse leaves the
		// box.
		switch(stateOfGUI)
		{			
			case(StateOfGUI.noToolsActive):
			{
				if (hasFocus)
				{
					DrawStroke();
					DrawBasicTools();
					DrawResizeHandles();
					DrawCloseBtn();
					DrawColorPicker();
				}
				break;
			}
			
			case StateOfGUI.pickingCanvasColor:
			{				
				DrawColorPicker();
				break;
			}
			
			case StateOfGUI.resizing:
			{
				DrawStroke();
				DrawResizeHandles();	
				break;
			}
			
			case StateOfGUI.dragging:
			{				
				DrawStroke();				
				break;
			}

			case(StateOfGUI.brushIsActive):
			{
				if (hasFocus)
				{
					DrawStroke();
					DrawBasicTools();
					DrawBrushSlider();
					DrawCloseBtn();

					if (myRect.Contains(mousePos)
						&& !new Rect(myRect.x, myRect.y, 82, 20).Contains(mousePos)
						&& !new Rect(myRect.xMax - 46f, myRect.yMin, 46f, 185f).Contains(mousePos))
					{
						DrawBrushIndicator();
						allowBrush = true;
					}
					else
					{
						allowBrush =false;
					}
					DrawColorPicker();
				}
				break;
			}
			
			case(StateOfGUI.pickingBrushColor):
			{
				DrawColorPicker();
				break;
			}
			
			case(StateOfGUI.drawingWithBrush):
			{
				DrawBrushPoints();				
				break;
			}
			
			case(StateOfGUI.eraserIsActive):
			{
				if (hasFocus)
				{
					DrawStroke();
					DrawBasicTools();
					DrawEraserSlider();
					DrawCloseBtn();
					
					if (myRect.Contains(mousePos)
						&& !new Rect(myRect.x, myRect.y, 82, 20).Contains(mousePos)
						&& !new Rect(myRect.xMax - 46f, myRect.yMin, 46f, 185f).Contains(mousePos))
					{
						DrawEraserIndicator();
						allowEraser = true;
					}
					else
					{
						allowEraser = false;
					}
				}
				break;
			}			
			
			case(StateOfGUI.isErasing):
			{
				DrawEraserIndicator();				
				break;
			}		
				
			case(StateOfGUI.textIsActive):
			{
				if (hasFocus)
				{
					DrawStroke();
					DrawBasicTools();
					DrawCloseBtn();
					DrawTextBoxBounds();
					DrawTextSlider();
					DrawColorPicker();
				}
				break;
			}
			
			case(StateOfGUI.resizingTextBox):
			{
				DrawTextBoxBounds();
				break;
			}
			
			case(StateOfGUI.pickingTextColor):
			{
				DrawColorPicker();
				break;
			}
			
			case(StateOfGUI.isPinning):
			{
				DrawPinIndicator();
				break;
			}
		}
	}
	
	//
	// Draw during transition
	//
	private void DrawDuringTransition()
	{
		// Draws the background, the canvas stretched into the animated rect, and a frame. Text is
		// not drawn during the animation.
		Color tempColor = annotationData.GetBGColor();
		tempColor.a *= annotationManager.fadeValue;
		GUI.color = tempColor;		
		GUI.Box(transitionGUIRect, string.Empty);
		
		GUI.color = new Color(1f, 1f, 1f, annotationManager.fadeValue);
		GUI.DrawTexture(transitionGUIRect, annotationData.GetBrushCanvas());
		
		GUI.Box(transitionGUIRect, string.Empty, "stroke");
	}
	
	//
	// DrawAsIcon
	//
	private void DrawAsIcon()
	{		
		// Icon alpha is set to fadeValue outright rather than scaled, so the box's background
		// opacity does not carry over. Clicking the overlay starts the grow transition.
		Color tempColor = annotationData.GetBGColor();
		tempColor.a = annotationManager.fadeValue;
		GUI.color = tempColor;
		
		GUI.Box(annotationData.GetIconRect(), string.Empty, "iconBG");
		GUI.color = new Color(1f, 1f, 1f, annotationManager.fadeValue);
		
		if (GUI.Button(annotationData.GetIconRect(), string.Empty, "iconOverlay"))
		{
			StartCoroutine(TransitionSize());
		}
	}
	
	//
	// DrawTextBoxBounds
	//
	private void DrawTextBoxBounds()
	{
		// Four 7 px grab bars in box-local coordinates mark the text margins. Holding one starts
		// the matching Move coroutine, and the state check means RepeatButton's true on every held
		// frame starts only one.
		Rect myRect = annotationData.GetMyRect();
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		
		GUI.BeginGroup(myRect);
		
		// Top Line
		if (GUI.RepeatButton(new Rect(0f, textBoxOffset.top, myRect.width, 7f), string.Empty, "horzTextBoxLine") && stateOfGUI != StateOfGUI.resizingTextBox)
		{
			StartCoroutine(MoveUpperBounds());
		}
		
		// Bottom Line
		if (GUI.RepeatButton(new Rect(0f, myRect.height - textBoxOffset.bottom, myRect.width, 7f), string.Empty, "horzTextBoxLine") && stateOfGUI != StateOfGUI.resizingTextBox)
		{
			StartCoroutine(MoveLowerBounds());
		}
		
		// Left Line
		if (GUI.RepeatButton(new Rect(textBoxOffset.left, 0, 7f, myRect.height), string.Empty, "vertTextBoxLine") && stateOfGUI != StateOfGUI.resizingTextBox)
		{
			StartCoroutine(MoveLeftBounds());
		}
		
		// Right Line
		if (GUI.RepeatButton(new Rect(myRect.width - textBoxOffset.right, 0, 7f, myRect.height), string.Empty, "vertTextBoxLine") && stateOfGUI != StateOfGUI.resizingTextBox)
		{
			StartCoroutine(MoveRightBounds());
		}
	
		GUI.EndGroup();
	}
	
	//
	// DrawStroke
	//
	private void DrawStroke()
	{		
		Rect myRect = annotationData.GetMyRect();
		GUI.Box(myRect, string.Empty, "stroke");
	}
	
	//
	// DrawColorPicker
	//
	private void DrawColorPicker()
	{
		Rect myRect = annotationData.GetMyRect();
		// Anchors the picker 35 px left of and 4 px below the box's top-left, the same area OnGUI
		// counts as focus.
		colorPicker.rootPos = new Vector2(myRect.x - 35f, myRect.y + 4f);
		
		colorPicker.DrawGUI();
	}
	
	//
	// DrawText
	//
	private void DrawText()
	{		
		Rect myRect = annotationData.GetMyRect();
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		
		// The GameObject instance ID gives each annotation's text area its own focus name.
		string controlName = "tb_" + gameObject.GetInstanceID().ToString();
		// now put the text msg
		Rect textRect = new Rect(	myRect.xMin + textBoxOffset.left + 5,
									myRect.yMin + textBoxOffset.top + 5,
									myRect.width - (textBoxOffset.right + textBoxOffset.left + 10),
									myRect.height - (textBoxOffset.top + textBoxOffset.bottom + 10));
				
		// The text is editable only in textIsActive with the manager GUI enabled, and is a label
		// otherwise. Color, cursor color and font size are written onto the skin's styles, so they
		// persist after this call.
		if (stateOfGUI == StateOfGUI.textIsActive && annotationManagerGUI.enabled)
		{
			skin.GetStyle("textarea").normal.textColor = annotationData.GetTextColor(); 
			skin.settings.cursorColor = annotationData.GetTextColor();
			skin.GetStyle("textarea").fontSize = (int)annotationData.textSliderVal;
			
			GUI.SetNextControlName(controlName);
		
			annotationData.text = GUI.TextArea(textRect, annotationData.text);
		}
		else
		{
			skin.GetStyle("label").normal.textColor = annotationData.GetTextColor(); 
			skin.GetStyle("label").fontSize = (int)annotationData.textSliderVal;						
			
			GUI.Label(textRect, annotationData.text);
		}
		
		// A one-shot focus request raised by ClickOnTextTool.
		if (setTextToFocus)
		{
			GUI.FocusControl(controlName);
			setTextToFocus = false;
		}
		
		if (GUI.GetNameOfFocusedControl() == controlName)
		{
			textboxHasFocus = true;
		}
		else
		{
			textboxHasFocus = false;
		}
		
		GUI.color = new Color(1f, 1f, 1f, annotationManager.fadeValue);
	}
	
	//
	// DrawBasicTools
	//
	private void DrawBasicTools()
	{	
		Rect myRect = annotationData.GetMyRect();
		// The tool bar sits 20 px above the box and 4 px in from its left edge. Each toggle's
		// result is compared with the current flag, and its ClickOn method runs only on a change;
		// that method flips the flag itself.
		toolRect = new Rect(myRect.x + 4f,myRect.y - 20f, 105f, 20f);
		GUI.BeginGroup(toolRect);
		
					
		bool textTempIsActive = GUI.Toggle(new Rect(0f, 0f, 20f, 20f), textIsActive, string.Empty, "textButton");
		if (textTempIsActive != textIsActive)
		{
			ClickOnTextTool();
		}
		
		bool brushTempIsActive = GUI.Toggle(new Rect(0f + 20f, 0f, 20f, 20f), brushIsActive, string.Empty, "brushButton");
		if (brushTempIsActive != brushIsActive)
		{
			ClickOnBrush();
		}
		
		bool eraserTempIsActive = GUI.Toggle(new Rect(0f + 40f, 0f, 20f, 20f), eraserIsActive, string.Empty, "eraserButton");
		if (eraserTempIsActive != eraserIsActive)
		{
			ClickOnEraser();
		}
		
		bool pinTempIsActive = GUI.Toggle(new Rect(0f + 60f, 0f, 20f, 20f), pinIsActive, string.Empty, "pinButton");
		if (pinTempIsActive != pinIsActive)
		{
			ClickOnPinTool();
		}
		
		if (GUI.Button(new Rect(0f + 85f, 0f, 20f, 20f), string.Empty, "pictureButton"))
		{
			ClickOnPictureTool();
		}
				
		GUI.EndGroup();
	}
	
	//
	// DrawResizeHandles
	//
	private void DrawResizeHandles()
	{
		// Draw the enlarge/shorten handles		
		Rect myRect = annotationData.GetMyRect();
			
		if (!hasFocus)
		{
			return;
		}
	
		if (colorPicker.showPicker)
		{
			return;
		}
		
		if (editText)
		{
			return;
		}
		
		// Each edge gets one handle (40x9 on the top and bottom, 9x40 on the sides) centred on it.
		// isResizing stops the coroutine from restarting while RepeatButton stays pressed.
		float centerOfCanvasX = myRect.xMin + 0.5f*myRect.width;
		float centerOfCanvasY = myRect.yMin + 0.5f*myRect.height;

		if (GUI.RepeatButton(new Rect(centerOfCanvasX - 20f, myRect.yMin, 40f, 9f), string.Empty) && !isResizing)
		{
			StartCoroutine(ResizeUpper());
		}
		
		if (GUI.RepeatButton(new Rect(centerOfCanvasX - 20f, myRect.yMax - 9f, 40f, 9f), string.Empty) && !isResizing)
		{
			StartCoroutine(ResizeLower());
		}
		
		if (GUI.RepeatButton(new Rect(myRect.xMin, centerOfCanvasY - 20f, 9f, 40f), string.Empty) && !isResizing)
		{
			StartCoroutine(ResizeLeft());		
		}
		
		if (GUI.RepeatButton(new Rect(myRect.xMax - 9f, centerOfCanvasY - 20f, 9f, 40f), string.Empty) && !isResizing)
		{
			StartCoroutine(ResizeRight());
		}
	}
	
	//
	// DrawCloseBtn
	//
	private void DrawCloseBtn()
	{
		GUI.skin = skin;
		Rect myRect = annotationData.GetMyRect();
				
		// Saves an undo state before the manager removes this annotation.
		if (GUI.Button(new Rect(myRect.xMax - 15f, myRect.yMin - 15f, 15f, 15f), string.Empty, "closeBtn"))
		{
			AnnotationManager annoManager = FindObjectOfType(typeof(AnnotationManager)) as AnnotationManager;
			undoManager.StoreStateForUndo();
			annoManager.RemoveAnnotation(this);
		}
		
		if (GUI.Button(new Rect(myRect.xMax - 33f, myRect.yMin - 15f, 15f, 15f), string.Empty, "minimizeBtn"))
		{
			StartCoroutine(TransitionSize());
		}
	}
	
	//
	// DrawBrushSlider
	//
	private void DrawBrushSlider()
	{
		Rect myRect = annotationData.GetMyRect();
		Vector2 topLeftCorner = new Vector2(myRect.x, myRect.y) + new Vector2(-32f, 28f);
		
		GUI.Box(new Rect(topLeftCorner.x + 7f, topLeftCorner.y + 130f, 14f, 14f), string.Empty, "smallBrush");
		GUI.Box(new Rect(topLeftCorner.x, topLeftCorner.y, 28f, 28f), string.Empty, "largeBrush");
		
		// 30 to 5
		brushSliderVal = GUI.VerticalSlider(new Rect(topLeftCorner.x + 9f, topLeftCorner.y + 30f, 14f, 100f), brushSliderVal, 30f, 5f);
	}
	
	//
	// DrawEraserSlider
	//
	private void DrawEraserSlider()
	{
		Rect myRect = annotationData.GetMyRect();
		Vector2 topLeftCorner = new Vector2(myRect.x, myRect.y) + new Vector2(-30f, 6f);
		
		GUI.Box(new Rect(topLeftCorner.x + 7f, topLeftCorner.y + 130f, 14f, 14f), string.Empty, "smallSquare");
		GUI.Box(new Rect(topLeftCorner.x, topLeftCorner.y, 28f, 28f), string.Empty, "largeSquare");
		
		// 30 to 5
		eraserSliderVal = GUI.VerticalSlider(new Rect(topLeftCorner.x + 9f, topLeftCorner.y + 30f, 14f, 100f), eraserSliderVal, 30f, 5f);
	}
	
	//
	// DrawTextSlider
	//
	private void DrawTextSlider()
	{
		Rect myRect = annotationData.GetMyRect();
		Vector2 topLeftCorner = new Vector2(myRect.x, myRect.y) + new Vector2(-32f, 28f);
		
		GUI.Box(new Rect(topLeftCorner.x + 7f, topLeftCorner.y + 130f, 14f, 14f), string.Empty, "smallFont");
		GUI.Box(new Rect(topLeftCorner.x, topLeftCorner.y, 28f, 28f), string.Empty, "bigFont");
		
		// Font size runs from 18 to 60. It is stored on annotationData and truncated to an int in
		// DrawText.
		annotationData.textSliderVal = GUI.VerticalSlider(new Rect(topLeftCorner.x + 9f, topLeftCorner.y + 30f, 14f, 100f), annotationData.textSliderVal, 60f, 18f);
	}
	
	//
	// DrawBrushPoints
	//
	private void DrawBrushPoints()
	{
		Rect myRect = annotationData.GetMyRect();
		
		Color tempColor = annotationData.GetBrushColor();
		tempColor.a = annotationManager.fadeValue;
		GUI.color = tempColor;
		GUI.BeginGroup(myRect);
		
		foreach(Vector2 point in brushPoints)
		{
			// The preview picks its texture straight from the slider value and tints it with the
			// brush color at fadeValue alpha, 30x30 and centred on each point.
			GUI.DrawTexture(new Rect(point.x - 15f, point.y - 15f, 30f, 30f), brushes[(int)(brushSliderVal / 5f) - 1]);
		}
		
		GUI.EndGroup();
		
		GUI.color = new Color(1f, 1f, 1f, annotationManager.fadeValue);
	}
	
	//
	// DrawBrushIndicator
	//
	private void DrawBrushIndicator()
	{		
		brushIndex = (int)(brushSliderVal / 5f) - 1;
		
		// Draws a 30x30 indicator centred on the cursor, with y flipped into GUI space.
		GUI.DrawTexture(new Rect(Input.mousePosition.x - 15f, Screen.height - (Input.mousePosition.y + 15f), 30f, 30f), brushIndicators[brushIndex]);
	}
	
	//
	// DrawEraserIndicator
	//
	private void DrawEraserIndicator()
	{		
		eraserIndex = (int)(eraserSliderVal / 5f) - 1;
		
		GUI.DrawTexture(new Rect(Input.mousePosition.x - 15f, Screen.height - (Input.mousePosition.y + 15f), 30f, 30f), eraserIndicators[eraserIndex]);
	}
	
	//
	// DrawPinIndicator
	//
	private void DrawPinIndicator()
	{
		if (pinOverObject)
		{
			// The green style shows when the raycast in Update found an object under the cursor.
			GUI.Label(new Rect(Input.mousePosition.x - 7f, Screen.height - (Input.mousePosition.y + 22f), 20f, 20f), string.Empty, "pinGreen");
		}
		else
		{
			GUI.Label(new Rect(Input.mousePosition.x - 7f, Screen.height - (Input.mousePosition.y + 22f), 20f, 20f), string.Empty, "PinNorm");
		}
	}
	
	//
	// MoveUpperBounds
	//
	private IEnumerator MoveUpperBounds()
	{
		stateOfGUI = StateOfGUI.resizingTextBox;
		Vector2 initialMousePos = Input.mousePosition;
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		float initialOffset = textBoxOffset.top;
		// The top margin follows the vertical drag, clamped to 10..(box height - 30 - bottom
		// margin), so at least 30 px stay between the margins; a 200-tall box with bottom 20
		// allows a top of at most 150. Mouse y rises upward, so dragging down gives a positive
		// delta that grows the top margin.
		int maxOffset = (int)annotationData.GetMyRect().height - 30 - textBoxOffset.bottom;
		while (Input.GetMouseButton(0))
		{
			int delta = (int)initialMousePos.y - (int)Input.mousePosition.y;
			
			textBoxOffset.top = Mathf.Clamp((int)initialOffset + delta, 10, maxOffset);
			annotationData.SetTextBoxOffset(textBoxOffset);
			
			yield return null;	
		}
		stateOfGUI = StateOfGUI.textIsActive;
	}
	
	//
	// MoveLowerBounds
	//
	private IEnumerator MoveLowerBounds()
	{
		stateOfGUI = StateOfGUI.resizingTextBox;
		Vector2 initialMousePos = Input.mousePosition;
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		float initialOffset = textBoxOffset.bottom;
		int maxOffset = (int)annotationData.GetMyRect().height - 30 - textBoxOffset.top;;
		while (Input.GetMouseButton(0))
		{
			int delta = (int)initialMousePos.y - (int)Input.mousePosition.y;
			
			// Delta is subtracted here, so dragging down shrinks the bottom margin.
			textBoxOffset.bottom = Mathf.Clamp((int)initialOffset - delta, 10, maxOffset);
			annotationData.SetTextBoxOffset(textBoxOffset);
			
			yield return null;	
		}
		stateOfGUI = StateOfGUI.textIsActive;
	}
	
	//
	// MoveLeftBounds
	//
	private IEnumerator MoveLeftBounds()
	{
		stateOfGUI = StateOfGUI.resizingTextBox;
		Vector2 initialMousePos = Input.mousePosition;
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		float initialOffset = textBoxOffset.left;
		int maxOffset = (int)annotationData.GetMyRect().width - 30 - textBoxOffset.right;
		while (Input.GetMouseButton(0))
		{
			int delta = (int)initialMousePos.x - (int)Input.mousePosition.x;
			
			// Dragging right gives a negative delta, so the left margin grows.
			textBoxOffset.left = Mathf.Clamp((int)initialOffset - delta, 10, maxOffset);
			annotationData.SetTextBoxOffset(textBoxOffset);
			
			yield return null;	
		}
		stateOfGUI = StateOfGUI.textIsActive;
	}
	
	//
	// MoveRightBounds
	//
	private IEnumerator MoveRightBounds()
	{
		stateOfGUI = StateOfGUI.resizingTextBox;
		Vector2 initialMousePos = Input.mousePosition;
		RectOffset textBoxOffset = annotationData.GetTextBoxOffset();
		float initialOffset = textBoxOffset.right;
		int maxOffset = (int)annotationData.GetMyRect().width - 30 - textBoxOffset.left;
		while (Input.GetMouseButton(0))
		{
			int delta = (int)initialMousePos.x - (int)Input.mousePosition.x;
			
			// Dragging left gives a positive delta, so the right margin grows.
			textBoxOffset.right = Mathf.Clamp((int)initialOffset + delta, 10, maxOffset);
			annotationData.SetTextBoxOffset(textBoxOffset);
			
			yield return null;	
		}
		
		stateOfGUI = StateOfGUI.textIsActive;
	}
	
	//
	// ResizeUpper
	//
	private IEnumerator ResizeUpper()
	{
		isResizing = true;
		StateOfGUI previousState = stateOfGUI;
		stateOfGUI = StateOfGUI.resizing;
		
		Rect myRect = annotationData.GetMyRect();
		
		Vector2 initialPos = Input.mousePosition;
		
		float initialYmin = myRect.yMin;
		
		// The top edge may move down until the box is 100 px tall, and up to border.top from the
		// screen top. For example, yMin 150 and height 300 allow a delta of -140..200.
		float maxDelta = myRect.height - 100f;
		float minDelta = -1f * myRect.yMin + border.top;
		
		
		while(Input.GetMouseButton(0))
		{			
			float deltaY = Mathf.Clamp(initialPos.y - Input.mousePosition.y, minDelta, maxDelta);			
			// The canvas is offset the opposite way, so drawn strokes stay still while the edge
			// moves.
			canvasOffset.y = -deltaY;	
			myRect.yMin = initialYmin + deltaY;
			annotationData.SetMyRect(myRect);
			
			if (annotationData.isPinned)
			{
				Calculate2DAnchorPoint();
			}
			
			yield return null;
		}
		
		isResizing = false;
		stateOfGUI = previousState;
		// After release, the texture is rebuilt at the new size and the pin offset refreshed.
		ResizeCanvas();
		
		if (annotationData.isPinned)
		{
			Calculate2DAnchorPoint();
		}
	}
	
	//
	// ResizeLower
	//
	private IEnumerator ResizeLower()
	{
		isResizing = true;
		StateOfGUI previousState = stateOfGUI;
		stateOfGUI = StateOfGUI.resizing;
		
		Rect myRect = annotationData.GetMyRect();
		
		Vector2 initialPos = Input.mousePosition;
		
		float initialYmax = myRect.yMax;
		
		// The bottom may move down to border.bottom above the screen bottom, and up until the box
		// is 100 px tall. The top stays put, so no canvasOffset is needed.
		float maxDelta = Screen.height - myRect.yMax - border.bottom;
		float minDelta = -1f * (myRect.height - 100f);
		
		
		while(Input.GetMouseButton(0))
		{			
			float deltaY = Mathf.Clamp(initialPos.y - Input.mousePosition.y, minDelta, maxDelta);
			myRect.yMax = initialYmax + deltaY;
			annotationData.SetMyRect(myRect);
			
			if (annotationData.isPinned)
			{
				Calculate2DAnchorPoint();
			}
			
			yield return null;
		}
		
		isResizing = false;
		stateOfGUI = previousState;
		ResizeCanvas();
		
		if (annotationData.isPinned)
		{
			Calculate2DAnchorPoint();
		}
	}
	
	//
	// ResizeLeft
	//
	private IEnumerator ResizeLeft()
	{
		isResizing = true;
		StateOfGUI previousState = stateOfGUI;
		stateOfGUI = StateOfGUI.resizing;
		
		Rect myRect = annotationData.GetMyRect();
		
		Vector2 initialPos = Input.mousePosition;
		
		float initialXmin = myRect.xMin;
		
		// Width floor is 150 px, and the left edge may move out to border.left from the screen's
		// left.
		float maxDelta = myRect.width - 150f;
		float minDelta = -1f * (myRect.xMin - border.left);
		
		
		while(Input.GetMouseButton(0))
		{			
			// Mouse x and GUI x run the same way, so no flip is needed.
			float deltaX = Mathf.Clamp(Input.mousePosition.x - initialPos.x, minDelta, maxDelta);
			canvasOffset.x = -deltaX;
			myRect.xMin = initialXmin + deltaX;
			annotationData.SetMyRect(myRect);
			
			if (annotationData.isPinned)
			{
				Calculate2DAnchorPoint();
			}
			
			yield return null;
		}
		
		isResizing = false;
		stateOfGUI = previousState;
		ResizeCanvas();
		
		if (annotationData.isPinned)
		{
			Calculate2DAnchorPoint();
		}
	}
	
	//
	// ResizeRight
	//
	private IEnumerator ResizeRight()
	{
		isResizing = true;
		StateOfGUI previousState = stateOfGUI;
		stateOfGUI = StateOfGUI.resizing;
		
		Rect myRect = annotationData.GetMyRect();
		
		Vector2 initialPos = Input.mousePosition;
		
		float initialXmax = myRect.xMax;
		
		// The right edge may move out to border.right from the screen's right, and in until the
		// box is 150 px wide.
		float maxDelta = Screen.width - myRect.xMax - border.right;
		float minDelta = -1f * (myRect.width - 150f);
		
		while(Input.GetMouseButton(0))
		{			
			float deltaX = Mathf.Clamp(Input.mousePosition.x - initialPos.x, minDelta, maxDelta);
			myRect.xMax = initialXmax + deltaX;
			annotationData.SetMyRect(myRect);
			
			yield return null;
		}
		
		isResizing = false;
		stateOfGUI = previousState;
		ResizeCanvas();
		
		if (annotationData.isPinned)
		{
			Calculate2DAnchorPoint();
		}
	}
	
	// 
	// A simple function to set a color value on the brush canvas.
	// x = the x position on the canvas.
	// y = the y position on the canvas.
	// thisColor = the color to be painted on the canvas.
	private void SetCanvasPixel(int x, int y, Color thisColor)
	{
        // Apply follows each single pixel, so the change shows at once.
        annotationData.GetBrushCanvas().SetPixel(x, y, thisColor);
		
		annotationData.GetBrushCanvas().Apply();
	}
	
	//
	// OpenFile(string pathToFile)
	//
	private void OpenFile(string pathToFile)
	{
		Debug.Log(pathToFile);
		// The picture is loaded by a coroutine, so it arrives on a later frame.
		StartCoroutine(SetCanvasToPicture(pathToFile));
	}
	
	//
	// SetCanvasToPicture
	//
	private IEnumerator SetCanvasToPicture(string picturePath)
	{
		string url = "file://" + picturePath;
		
		WWW www = new WWW(url);
		yield return www;
		
		// The box takes the picture's size at its current top-left, clamped to at least 150x100
		// and at most 45 px less than the screen. ResizeCanvas then copies the picture into a
		// box-sized texture aligned to its top-left, so a large picture is cropped and a small one
		// is padded with transparency.
		Rect rect = new Rect(annotationData.GetMyRect().x, annotationData.GetMyRect().y, www.texture.width, www.texture.height);
		
		if (rect.width < 150f)
		{
			rect.width = 150;
		}
		
		if (rect.height < 100f)
		{
			rect.height = 100;
		}
		
		if (rect.width > Screen.width - 45)
		{
			rect.width = Screen.width - 45;
		}
		
		if (rect.height > Screen.height - 45)
		{
			rect.height = Screen.height - 45;
		}
		
		annotationData.SetMyRect(rect);
		
		annotationData.SetBrushCanvas(www.texture);
		annotationData.GetBrushCanvas().Apply();
		ResizeCanvas();
	}
	
	//
	// CheckMouseOverGUI
	//
	private void CheckMouseOverGUI(Rect thisRect)
	{
		// Passes the rect to MouseOverGUI.CheckRectangle.
		MouseOverGUI.CheckRectangle(thisRect);
	}
}
