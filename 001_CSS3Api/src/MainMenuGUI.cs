/*
 * Hosts one window that draws one of several sub-GUIs, chosen by currentContent. Each Show method
 * sets that content, a target window size and whether the footer is shown. Update eases the actual
 * size toward the target and places the window either centred on screen or in the top-left dock,
 * where only a 46 by 46 pixel corner stays on screen. DockMenu and ShowMenu start coroutines that
 * slide the window between these two places along slideCurve while fading the backdrop, and
 * docking also switches to the standard menu. The footer button toggles between docked and
 * centred, and it is disabled until the menu is closable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(InitialMenu))]
[RequireComponent(typeof(ErrorGUI))]
[RequireComponent(typeof(ModelTOC))]
[RequireComponent(typeof(LoadingModelGUI))]
[RequireComponent(typeof(LoadingSessionGUI))]
[RequireComponent(typeof(StandardMenu))]
[RequireComponent(typeof(OpenSessionGUI))]
[RequireComponent(typeof(SaveSessionGUI))]
public class MainMenuGUI : MonoBehaviour {
	
	public GUISkin skin;
	public GUISkin TOCSkin;
	public AnimationCurve slideCurve;
	/// <summary>
	/// Slide speed used as distance divided by velocity: a 1000 pixel slide at 2000 takes 0.5
	/// seconds.
	/// </summary>
	public float velocity = 2000.0f;
	public Vector2 offset;
	private Vector2 actualWindowSize;
	private Vector2 desiredWindowSize;
	private Vector2 windowPosition;
	/// <summary>
	/// The moving states mark a running slide; Update repositions the window only when it is
	/// centred or docked, so SlideGUI alone controls the position during a slide.
	/// </summary>
	private enum GuiState {docked,centered,movingIn,movingOut}
	private enum DisplayContent {splash,error,initialMenu,modelTOC, laodingFromData, loadingModel,loadingSession, standardMenu, openSession, saveSession, none}
	private GuiState guiState = GuiState.centered;
	private Color screenColor = Color.white;
	/// <summary>
	/// Enables the footer button and decides whether GoBackToMain opens the standard menu or the
	/// initial menu.
	/// </summary>
	private bool isClosable;
	private bool showFooter;

	private DisplayContent currentContent;
	private ErrorGUI errorGUI;
	private InitialMenu initialMenu;
	private ModelTOC modelTOC;
	private LoadingModelGUI loadModelGUI;
	private LoadingSessionGUI loadSessionGUI;
	private StandardMenu standardMenu;
	private OpenSessionGUI openSessionGUI;
	private SaveSessionGUI saveSessionGUI;
	
	public void GoBackToMain() {
		if (isClosable) {
			ShowStandardMenu();
		}
		else {
			ShowInitialMenu();
		}
	}

	public void ShowStandardMenu() {
		desiredWindowSize = new Vector2(519, 637);
		currentContent = DisplayContent.standardMenu;
		showFooter = true;
	}

	public void ShowInitialMenu() {
		// Asks InitialMenu to check for sessions before it is shown.
		initialMenu.CheckForSessions();
		desiredWindowSize = new Vector2(519, 637);
		currentContent = DisplayContent.initialMenu;
		showFooter = true;
	}

	public void ShowOpenSessionGUI() {
		openSessionGUI.PopulateSessionList();
		desiredWindowSize = new Vector2(600, 800);
		currentContent = DisplayContent.openSession;		
		showFooter = true;
	}

	public void ShowSaveSessionGUI() {
		if (saveSessionGUI != null) {
			saveSessionGUI.Initialize();
		}
		desiredWindowSize = new Vector2(600, 289);
		currentContent = DisplayContent.saveSession;		
		showFooter = true;
	}
	
	public void ShowError(string errorString, bool closable) {
		isClosable = closable;
		// The height depends on the value SetErrorString returns: 60 gives a 300 pixel high
		// window.
		float errSize = errorGUI.SetErrorString(errorString);
		desiredWindowSize = new Vector2(519, errSize + 240);
		currentContent = DisplayContent.error;
		showFooter = true;
	}

	public void ShowModelTOC() {
		desiredWindowSize = new Vector2(600, 800);
		currentContent = DisplayContent.modelTOC;
		showFooter = true;
	}

	public void DockMenu() {
		// Ignored while docked or sliding, so repeated calls cannot start overlapping slides.
		if (guiState != GuiState.centered) {return;}
		StartCoroutine(SlideToDock());
	}

	public void ShowMenu() {
		if (guiState != GuiState.docked) {return;}
		StartCoroutine(SlideToCnt());
	}

	public void LoadData()
	{
		// With the footer hidden, the dock button cannot be pressed while loading.
		showFooter = false;
		desiredWindowSize = new Vector2(400, 300);
		currentContent = DisplayContent.laodingFromData;
	}

	public void LoadSession(string title)
	{
		showFooter = false;
		desiredWindowSize = new Vector2(600, 200);
		if (loadSessionGUI != null)
		{
			loadSessionGUI.Initialize(title);
		}
		currentContent = DisplayContent.loadingSession;
	}

	/// <summary>
	/// Returns the current animated rectangle in screen coordinates, including any size easing or
	/// slide in progress.
	/// </summary>
	public Rect GetContainerRect() {
		return new Rect(windowPosition.x, windowPosition.y , actualWindowSize.x, actualWindowSize.y);
	}

	public void SetIsClosableFlag(bool closable)
	{
		isClosable = closable;
	}

	void Start() {
		// Starts with a 522 by 205 window centred on screen; the sub-GUI references are fetched
		// here, before the first OnGUI uses them.
		actualWindowSize = new Vector2(522, 205);
		isClosable = false;
		showFooter = false;
		desiredWindowSize = actualWindowSize;
		windowPosition = new Vector2(0.5f*(Screen.width - actualWindowSize.x), 0.5f*(Screen.height - actualWindowSize.y));

		initialMenu = GetComponent<InitialMenu>();
		errorGUI = GetComponent<ErrorGUI>();
		modelTOC = GetComponent<ModelTOC>();
		loadModelGUI = GetComponent<LoadingModelGUI>();
		loadSessionGUI = GetComponent<LoadingSessionGUI>();
		standardMenu = GetComponent<StandardMenu>();
		openSessionGUI = GetComponent<OpenSessionGUI>();
		saveSessionGUI = GetComponent<SaveSessionGUI>();
	}

	void Update() {
		// Only the target height is clamped to the screen: an 800 high target on a 720 high screen
		// becomes 720. The width is not clamped.
		if (desiredWindowSize.y > Screen.height) { desiredWindowSize.y = Screen.height; }
		// Each frame closes a share of the remaining gap equal to 10 times the frame time, about
		// 17% at 60 fps; Vector2.Lerp clamps that share, so frames longer than 0.1 seconds snap
		// straight to the target.
		actualWindowSize = Vector2.Lerp(actualWindowSize, desiredWindowSize, Time.deltaTime * 10);
		
		if (guiState == GuiState.centered) {
			windowPosition = new Vector2(0.5f*(Screen.width - actualWindowSize.x), 0.5f*(Screen.height - actualWindowSize.y));
		}
		else if (guiState == GuiState.docked) {
			// Keeps the window's bottom-right corner at (46, 46) while its size changes, so the
			// footer button stays visible in the dock.
			windowPosition = new Vector2(46 - actualWindowSize.x, 46 - actualWindowSize.y);
		}
	}
	
	/// <summary>
	/// Transitions the GUI contents to the center of the screen
	/// </summary>
	IEnumerator SlideToCnt() {
		guiState = GuiState.movingIn;
		Vector2 finalPos = new Vector2(0.5f*(Screen.width - actualWindowSize.x), 0.5f*(Screen.height - actualWindowSize.y));
		yield return StartCoroutine (SlideGUI(finalPos));
		guiState = GuiState.centered;
	}

	/// <summary>
	/// Transitions the contents out to the upper left corner of the screen, where it notches GUI contents
	/// to a corner.
	/// </summary>
	IEnumerator SlideToDock() {
		guiState = GuiState.movingOut;
		Vector2 finalPos = new Vector2(46 - actualWindowSize.x, 46 - actualWindowSize.y);
		yield return StartCoroutine (SlideGUI(finalPos));
		guiState = GuiState.docked;
		// After the slide, the size jumps to the standard menu size without easing and the
		// position is recomputed, so the docked corner stays in place.
		currentContent = DisplayContent.none;
		showFooter = true;
		isClosable = true;
		actualWindowSize = new Vector2(519, 637);
		windowPosition = new Vector2(46 - actualWindowSize.x, 46 - actualWindowSize.y);
		ShowStandardMenu();
	}

	/// <summary>
	/// The share of the slide done is the elapsed time divided by distance over velocity: for a
	/// 1000 pixel slide at velocity 2000, 0.25 seconds gives 0.5. The loop runs until that share
	/// passes 1, moving the position by slideCurve and setting the backdrop's alpha to fade out
	/// when docking and fade in when centring.
	/// </summary>
	IEnumerator SlideGUI(Vector2 finalPos) {
		float dTime = 0f;
		float percent = 0f;
		Vector2 initialPos = windowPosition;
		float dist = Vector2.Distance(finalPos, initialPos);
		float duration = dist / velocity;

		while (percent <= 1f) {
			dTime += Time.deltaTime;
			percent = dTime / duration;
			windowPosition = initialPos + slideCurve.Evaluate(percent) * (finalPos - initialPos);
			
			if (guiState == GuiState.movingOut) {
				screenColor.a = 1f-percent;
			}
			else {
				screenColor.a = percent;
			}

			yield return null;
		}
	}

	void OnGUI() {
		GUI.skin = skin;
		GUI.depth = 10;
		
		// The full-screen backdrop uses screenColor's alpha, which SlideGUI animates, and is left
		// out entirely while docked.
		if (guiState != GuiState.docked) {
			GUI.color = screenColor;
		 	GUI.Box(new Rect(0,0,Screen.width,Screen.height), string.Empty, "fadedBG");
			GUI.color = Color.white;
		}

		// The group makes each sub-GUI's coordinates relative to the window and clips drawing to
		// its current size.
		GUI.BeginGroup(new Rect(windowPosition.x, windowPosition.y, actualWindowSize.x, actualWindowSize.y), string.Empty, "box");
		
		// Splash and none have no sub-GUI and draw only the window box.
		switch(currentContent) {
			case DisplayContent.splash:
				
			break;
			case DisplayContent.initialMenu:
				initialMenu.InitialMenuGUI();
			break;
			case DisplayContent.error:
				errorGUI.ErrorGUIContent();
			break;
			case DisplayContent.modelTOC:
				modelTOC.ModelTOC_GUI(actualWindowSize);
			break;
			case DisplayContent.laodingFromData:
				loadModelGUI.LocalGUI();
			break;
			case DisplayContent.loadingSession:
				loadSessionGUI.LocalGUI();
			break;
			case DisplayContent.standardMenu:
				standardMenu.StandardMenuGUI();
			break;
			case DisplayContent.openSession:
				openSessionGUI.OpenSessionGUIContent();
			break;
			case DisplayContent.saveSession:
				saveSessionGUI.SessionManagerGUIContent();
			break;
		}
		
		if (showFooter) {
			GUI.skin = skin;
			// A non-closable menu shows the button greyed out; GUI.enabled is reset afterwards so
			// the footer box and later GUI are not disabled.
			if (!isClosable) {
				GUI.enabled = false;
			}
			// A click during a slide falls through both branches and does nothing.
			if (GUI.Button(new Rect(actualWindowSize.x - 44, actualWindowSize.y - 44, 40, 40), string.Empty)) {
				if (guiState == GuiState.docked) {
					ShowMenu();
				}
				else if (guiState == GuiState.centered) {
					DockMenu();
				}
			}
			GUI.enabled = true;
			
			GUI.Box(new Rect(actualWindowSize.x - 257, actualWindowSize.y - 37, 215, 33), string.Empty, "csText");
		 
		}

		GUI.EndGroup();
	}
	
}
