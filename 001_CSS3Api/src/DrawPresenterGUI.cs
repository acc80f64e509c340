/*
 * Draws the slide-presenter panel each time PresenterGUI is called from an OnGUI pass elsewhere.
 * The panel holds a dock toggle, play, previous/next, add and clear controls, a speed slider and a
 * scrolling column of slide thumbnails. Edits that thumbnails request through flags are collected
 * while drawing and applied afterwards. SlideData objects left in the scene but no longer in the
 * manager's list are then destroyed. Coroutines share state with the drawing code: playBtnState
 * drives autoplay, clearBtnState keeps the confirmation box open, and scrollbarVector is animated
 * to bring a slide into view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DrawPresenterGUI : MonoBehaviour
{
	//----------------------------------
	//PUBLIC VARIABLES
	//----------------------------------
	
	public GUISkin stdSkin;
	public Texture2D newSlideIcon; 
	public Texture2D clearSlidesIcon; 
	public Texture2D playPresentationIcon;
	public Vector2 size;
	public Vector2 offset;
	public AnimationCurve movementCrv;
	
	//----------------------------------
	//PRIVATE VARIABLES
	//----------------------------------
	
	private bool clearBtnState;
	private bool playBtnState;
	private Vector2 scrollbarVector;
	private Rect slideArea;
	
	//cached variables
	private PresentationMananger pm;
	private DrawLeftDock leftDock;
	private UndoManager_v2 undoManager;
	private VideoCaptureManager_v2 videoCapture;
	
	//Running Variables
	private float presentationSpeed = 0.5f;
	
	//----------------------------------
	//FUNCTIONS
	//----------------------------------
	
	public void PresenterGUI()
	{
		// The caller's skin is saved here and restored at the end, because the method switches
		// GUI.skin to stdSkin part-way through.
		GUISkin cachedSkin = GUI.skin;

		int maxSize = pm.slides.Count;
		string slideNumberString = "0/0";
		if(maxSize > 0)
		{
			// lastSelectedSlide is zero-based, so index 2 selected among 5 slides reads "3/5".
			slideNumberString = (pm.lastSelectedSlide + 1).ToString() + "/" + pm.slides.Count.ToString();
		}
		GUI.enabled = pm.presenterIsEnabled;
		bool showPresentationValue = GUI.Toggle(new Rect(157f, 10f, 86f, 28f), leftDock.presenterIsShown, slideNumberString, "PresentationScreen");
		// The inTranstion check keeps a click during the dock animation from starting a second,
		// overlapping MoveInterface coroutine.
		if(leftDock.presenterIsShown != showPresentationValue && !leftDock.inTranstion)
		{
			StartCoroutine(leftDock.MoveInterface());
		}
		
		// Playing and stepping need at least two slides; once cleared, GUI.enabled stays false
		// until it is reassigned from modifySlideshowEnabled.
		if(pm.slides.Count < 2)
			GUI.enabled = false;
		bool tmpPlayBtnState = GUI.Toggle(new Rect(100f, 45f, 31f, 25f), playBtnState, new GUIContent(playPresentationIcon, "playSlides"), "button");
		if(tmpPlayBtnState != playBtnState)
		{
			playBtnState = tmpPlayBtnState;
			// A negative lastSelectedSlide is clamped to 0 so playback starts from the first
			// slide.
			if(playBtnState)
				StartCoroutine(PlaySlideshow(Mathf.Max(pm.lastSelectedSlide, 0)));
		}
		
		if(maxSize < 2)
			GUI.enabled = false;
		if(GUI.Button(new Rect(249, 8, 20, 15), string.Empty, "ChevronUp"))
			pm.PreviousSlide();
		if(GUI.Button(new Rect(249, 24, 20, 15), string.Empty, "ChevronDown"))
			pm.NextSlide();
		
		GUI.enabled = pm.modifySlideshowEnabled;
		
		if(GUI.Button(new Rect(27f, 45f, 31f, 25f), new GUIContent(newSlideIcon, "addSlide")))
		{
			// Undo state is stored before the change so an undo returns the slide list to its
			// prior contents.
			undoManager.StoreStateForUndo();
			pm.AddSlide();
		}
		
		if(pm.slides.Count < 1)
			GUI.enabled = false;
		// A click flips clearBtnState, which opens the confirmation box below, and starts
		// ConfirmClearSlides to close it on a later mouse release.
		tmpPlayBtnState = GUI.Toggle(new Rect(64f, 45f, 31f, 25f), clearBtnState, new GUIContent(clearSlidesIcon, "clearSlides"), "button");
		if(tmpPlayBtnState != clearBtnState)
		{
			clearBtnState = tmpPlayBtnState;
			StartCoroutine(ConfirmClearSlides());
		}
		GUI.enabled = true;
		
		List<SlideData> markedForDeletion = new List<SlideData>();
		List<SlideData> markedForUpdate = new List<SlideData>();
		
		if(clearBtnState)
		{
			GUI.skin = stdSkin;
			
			int cachedDepth = GUI.depth;
			GUI.depth = 8;
			
			GUILayout.BeginArea(new Rect(22, 77, 139, 96), string.Empty, "box");
				GUILayout.Space(5f);
				GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(5229, CSTermManager.currentLanguage, "Clear Slides?"), "Header3");
				if(GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(5230, CSTermManager.currentLanguage, "Yes")))
				{
					undoManager.StoreStateForUndo();
					pm.ClearAllSlides();
					clearBtnState = false;
				}
				if(GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(5231, CSTermManager.currentLanguage, "No")))
					clearBtnState = false;
				GUILayout.FlexibleSpace();
			GUILayout.EndArea();
			GUI.Box(new Rect(69, 67, 24, 13), string.Empty, "box_upperTick");
			
			GUI.depth = cachedDepth;
		}
		else
		{
			if(videoCapture.enabled)
			{
				// With video capture on, the list is 31 pixels shorter, leaving room for the
				// capture bar drawn at Screen.height - 31.
				slideArea = new Rect(23f, 91f, 118f, Screen.height - 123);
			}
			else
			{
				slideArea = new Rect(23f, 91f, 118f, Screen.height - 92);
			}
			// Each slide occupies 100 pixels of scroll content, so five slides make a 500-pixel
			// column.
			Rect scrollbarRect = new Rect(0f, 0f, 102, pm.slides.Count * 100);
			scrollbarVector = GUI.BeginScrollView(slideArea, scrollbarVector, scrollbarRect);
				SlideData currentDrag = null;
				float tmpHeight = 5;
				foreach(SlideData sd in pm.slides)
				{
					// A dragged slide skips layout and is drawn after the loop so it appears above
					// the others; its 100-pixel slot is still counted.
					if(!sd.myGUI.IsBeingDragged())
					{
						sd.myGUI.slidePos = new Vector2(1f, tmpHeight);
						sd.myGUI.DrawSlideGUI();
					}
					else
						currentDrag = sd;
					
					// Slides are only flagged here, because removing from pm.slides inside this
					// foreach would break the enumeration.
					if(sd.markForDeletion)
						markedForDeletion.Add(sd);
					
					if(sd.markForUpdate)
						markedForUpdate.Add(sd);
					
					tmpHeight += 100;
				}
			
				if(currentDrag != null)
					currentDrag.myGUI.DrawSlideGUI();
			
			GUI.EndScrollView();
			GUI.enabled = true;
		}
		
		GUI.skin = stdSkin;
		GUI.enabled = pm.modifySlideshowEnabled;
		// The 0 to 1 value sets the autoplay interval in PlaySlideshow.
		presentationSpeed = GUI.HorizontalSlider(new Rect(61f, 78f, 47f, 12f), presentationSpeed, 0f, 1f);
		
		//Update als slides that needs an update
		foreach(SlideData sd in markedForUpdate)
		{
			// The flagged slide is selected before AddSlide runs; the old entry is then removed
			// and the selection index is decreased by one to account for the removal.
			pm.lastSelectedSlide = pm.slides.IndexOf(sd);
			pm.AddSlide();
			pm.slides.Remove(sd);
			pm.lastSelectedSlide -= 1;
		}
		markedForUpdate.Clear();
		
		//Delete all slides marked for deletion
		foreach(SlideData sd in markedForDeletion)
			pm.slides.Remove(sd);
		markedForDeletion.Clear();
		
		// Clearing, deletion and replacement only change pm.slides, so scene objects no longer
		// listed are destroyed here.
		SlideData[] SlidesInScene = FindObjectsOfType(typeof(SlideData)) as SlideData[];
		foreach(SlideData sd in SlidesInScene)
		{
			if(!pm.slides.Contains(sd))
			{
				DestroyObject(sd.gameObject);
			}
		}
		
		if(videoCapture.enabled)
		{
			videoCapture.DrawVideoCaptureInterface(new Vector2(0,Screen.height - 31));
		}
		
		GUI.skin = cachedSkin;
	} // END PresenterGUI().
	
	public bool IsMouseInSlideArea()
	{
		// Input.mousePosition counts y from the bottom while GUI rects count from the top, so y is
		// flipped before the test.
		if(slideArea.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
			return true;
		return false;
	}
	
	public IEnumerator MakeSureSlideIsInScrollView(SlideData slide)
	{
		// Waits until PresenterGUI has laid the slide out, which sets slidePos.x to 1.
		while(slide.myGUI.slidePos.x == -1f)
			yield return null;
		
		bool needToMove = false;
		float startVal = 0f;
		float endVal = 0f;
		// A slide above the view is aligned to the top edge and one below is aligned to the bottom
		// edge. For example, slidePos.y 705, area height 400 and scroll 0 give 805 > 400, so
		// endVal is 405.
		if(slide.myGUI.slidePos.y < scrollbarVector.y)
		{
			startVal = scrollbarVector.y;
			endVal = slide.myGUI.slidePos.y;
			needToMove = true;
		}
		else if(slide.myGUI.slidePos.y + 100f > slideArea.height + scrollbarVector.y)
		{
			startVal = scrollbarVector.y;
			endVal = slide.myGUI.slidePos.y + 100f - slideArea.height;
			needToMove = true;
		}
		if(needToMove)
		{
			float duration = 0.5f;
			float timePassed = 0f;
			float percent = 0f;
			float evaluatedPercent = 0f;

			// The scroll tweens over 0.5 seconds shaped by movementCrv; the last step evaluates
			// the curve slightly past 1.
			while(percent <= 1f)
			{
				timePassed += Time.deltaTime;
				percent = timePassed/duration;
				evaluatedPercent = movementCrv.Evaluate(percent);
				scrollbarVector.y = Mathf.Lerp(startVal,endVal,evaluatedPercent);
				yield return null;
			}
		}
	} // END MakeSureSlideIsInScrollView().
	
	public void PlaySlideShow()
	{
		playBtnState = true;
		StartCoroutine(PlaySlideshow(Mathf.Max(pm.lastSelectedSlide, 0)));
	}
	
	public void EndSlideShow()
	{
		playBtnState = false;
	}
	
	//----------------------------------
	//LIFETIME FUNCTIONS
	//----------------------------------
	
	// Use this for initialization
	void Start()
	{
		pm = (PresentationMananger)FindObjectOfType(typeof(PresentationMananger));
		leftDock = GetComponent<DrawLeftDock>();
		undoManager = FindObjectOfType(typeof(UndoManager_v2)) as UndoManager_v2;
		videoCapture = FindObjectOfType(typeof(VideoCaptureManager_v2)) as VideoCaptureManager_v2;
	}
	
	// Update is called once per frame
	void Update()
	{
		// If presenting is switched off while the dock is shown, the dock is hidden.
		if(!pm.presenterIsEnabled && leftDock.presenterIsShown)
		{
			leftDock.HidePresenter();
		}
	}
	
	//----------------------------------
	//COROUTINES
	//----------------------------------
	
	IEnumerator ConfirmClearSlides()
	{
		// Waits one frame so the release that opened the box is not treated as a click that closes
		// it.
		yield return null;
		
		while(clearBtnState)
		{
			yield return new WaitForEndOfFrame(); // after OnGUI, so that "Yes" sees the click first
			if(Input.GetMouseButtonUp(0))
				clearBtnState = false;
		}
	} // END ConfirmClearSlides().
	
	IEnumerator PlaySlideshow(int firstSlide = 0)
	{
		float chrono = 0f;
		pm.RequestFocus(pm.slides[firstSlide]);
		yield return null;
		
		while(playBtnState)
		{
			if(!pm.transitioningBetweenSlides)
			{
				chrono += Time.deltaTime;
				// The interval is 5 - speed * 5 seconds: 0.5 gives 2.5 seconds, and 1 advances
				// every frame outside a transition. The timer pauses while slides transition.
				if(chrono >= 5 - (presentationSpeed * 5))
				{
					chrono = 0f;
					pm.NextSlide();
				}
			}
			yield return null;
		}
	}
}
