/*
 * Drives an animated, scalable session-manager window drawn with Unity's immediate-mode GUI. It
 * pops out when enabled, shows a main menu, and slides between sub-panels for starting, opening,
 * saving or adding to a session and for a loading view. Each panel owns a GUIFadeVariables record
 * of alpha, horizontal offset, active flag and target window size. TransitionBetweenGUI
 * cross-fades the current record against a new one while resizing the shared actualWindowRect.
 * Update starts the pop-out whenever the component is enabled while hidden, and ShrinkIn disables
 * the component again, so the public OpenTo... coroutines re-show the window simply by enabling
 * it. OnGUI calls every panel's Draw method each frame, but each one returns early unless its
 * record is active.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DrawSessionManager : MonoBehaviour
{
	public GUISkin stdSkin;
	public AnimationCurve scaleCurve;
	public Texture2D newSessionIcon;
	public Texture2D saveSessionIcon;
	public Texture2D openSessionIcon;
	public Texture2D addToSessionIcon;

	public Texture2D thumbBG;
	public Texture2D thumbUnderlay;
	public Texture2D thumbOverlay;
	public Texture2D lockImage;

	public Texture2D tiles;
	public Texture2D list;
	
	public Vector2 offset;
	public Vector2 size;
	/// <summary>
	/// Live bounds of the whole window. OnGUI recomputes x from the left dock every frame,
	/// TransitionBetweenGUI tweens width and height, and ShrinkIn and PopOut reset them. Update
	/// also uses it to detect clicks outside the window.
	/// </summary>
	private Rect actualWindowRect;
	
	/// <summary>
	/// When false, the Save Session and Add To Session buttons on the main menu are drawn disabled;
	/// Awake sets it to true.
	/// </summary>
	public bool saveSessionIsEnabled {get;set;}
	
	//Manage GUI State
	private enum GuiState
	{
		hidden,
		popping,
		shrinking,
		shown
	};

	/// <summary>
	/// Life cycle runs hidden, popping, shown, shrinking, hidden. Update and the Show/Hide methods
	/// act only in the hidden or shown states, so a pop or shrink already running is not restarted.
	/// </summary>
	private GuiState guiState = GuiState.hidden;
	/// <summary>
	/// Scale applied around guiScalePos in OnGUI. Starting at 0.1 makes the first pop-out grow from
	/// a tenth of full size up to Vector2.one.
	/// </summary>
	private Vector2 guiScaleVector = new Vector2(0.1f,0.1f);
	private Vector2 guiScalePos = Vector2.zero;
	
	/// <summary>
	/// Master tint for the whole window. Its alpha starts at 0, so nothing is visible until PopOut
	/// tweens it to white.
	/// </summary>
	private Color masterGUIColor = new Color(1f,1f,1f,0f);
	private Vector2 scrollVector;

	private float spinnerVal = 0.0f;
	 
	
	/// <summary>
	/// True while the user is adding a model to the current session rather than starting a new one.
	/// The new-session panels then show "Add To Session" and call AddModelToSession instead of
	/// StartNewSession. It is cleared when returning to the main menu and in ShrinkIn.
	/// </summary>
	private bool switchModel = false;

	private GUIFadeVariables sessionManagerGUIVars;
	private GUIFadeVariables saveSessionGUIVars;
	private GUIFadeVariables openSessionGUIVars;
	private GUIFadeVariables newSessionGUIVars;
	private GUIFadeVariables loadSessionGUIVars;
	private GUIFadeVariables newSessionTilesGUIVars;
	/// <summary>
	/// The panel currently on screen. TransitionBetweenGUI fades this one out and stores the
	/// incoming panel here when the tween ends.
	/// </summary>
	private GUIFadeVariables currentActiveFadeVariables;
	
	/// <summary>
	/// Set each OnGUI by DrawLoadSession. While it is true, clicks outside the window don't close
	/// it and the login lock overlay is not drawn.
	/// </summary>
	private bool showingLoadSession = false;
	/// <summary>
	/// Refreshed only in PopOut: true when a session and a data name both exist at pop time. It
	/// gates the Save and Add To Session buttons.
	/// </summary>
	private bool modelIsLoaded = false;

	enum GuiContent
	{
		mainMenu,
		saveSessoion,
		openSession,
		newSession
	};

	/// <summary>
	/// Per-panel animation state. An active panel rests at xOffset 0 with full alpha; an inactive
	/// one rests at outXPosition with alpha 0, where a negative value slides it left and a positive
	/// one slides it right.
	/// </summary>
	private class GUIFadeVariables
	{
		public Color guiColor;
		public float xOffset;
		public bool isActive;
		public float outXPosition;
		public Vector2 desiredSize;

		/// <summary>
		/// The starting offset follows the active flag, but the colour is taken as given, so
		/// callers pass a matching alpha.
		/// </summary>
		public GUIFadeVariables(Color myColor, bool active, float outPos, Vector2 windowSize)
		{
			this.guiColor = myColor;
			this.isActive = active;
			this.outXPosition = outPos;
			this.desiredSize = windowSize;
			if(isActive)
			{
				this.xOffset = 0f;
			}
			else
			{
				this.xOffset = outPos;
			}
		}

		/// <summary>
		/// Used by the window-wide pop and shrink tween, so every panel fades together with
		/// masterGUIColor whichever one is active.
		/// </summary>
		public void ApplyGloblaAlpha(float globalAlpha)
		{
			this.guiColor.a = globalAlpha;
		}

		/// <summary>
		/// Snaps straight to the resting state with no tween; ShrinkIn uses it to restore the main
		/// menu while the window is hidden.
		/// </summary>
		public void SetActiveState(bool state)
		{
			this.isActive = state;
			if (isActive)
			{
				this.guiColor = new Color(1f,1f,1f,1f);
				this.xOffset = 0f;
			}
			else 
			{
				this.guiColor = new Color(1f,1f,1f,0f);
				this.xOffset = this.outXPosition;
			}
		}
		
	};

	private NewSessionData newSessionData;
	private DrawLeftDock leftDock;
	private ModelTOC modelTOC;
	private DrawLoadContentSubmenu loadContentGUI;
	private SaveSessionGUI saveSessionGUI;
	private OpenSessionGUI openSessionGUI;
	private SessionManager sessionManager;
	private DrawInfoWindow drawInfoWindow;
	private GlobalVariables globals;
	private DrawLoginWindow loginWindow;
	private DrawCreateLink createLinkGUI;

	private Rect switchRect = new Rect(105f, 96f, 316f, 24f);
	/// <summary>
	/// Tint for each known category name, used for category labels and tile-section headers. Names
	/// not in the table keep the current GUI colour.
	/// </summary>
	private Dictionary<string, Color> catagoryColorDict = new Dictionary<string, Color>();
	
	/// <summary>
	/// Sibling GUI components come from this GameObject via GetComponent, while shared managers are
	/// found anywhere in the scene with FindObjectOfType.
	/// </summary>
	void Awake ()
	{
		leftDock = (DrawLeftDock) GetComponent(typeof(DrawLeftDock));
		loadContentGUI = (DrawLoadContentSubmenu) GetComponent(typeof(DrawLoadContentSubmenu));
		saveSessionGUI = (SaveSessionGUI) GetComponent(typeof(SaveSessionGUI));
		openSessionGUI = (OpenSessionGUI) GetComponent(typeof(OpenSessionGUI));
		sessionManager = (SessionManager) FindObjectOfType(typeof(SessionManager));
		drawInfoWindow = (DrawInfoWindow) FindObjectOfType(typeof(DrawInfoWindow));
		globals = (GlobalVariables) FindObjectOfType(typeof(GlobalVariables));
		loginWindow = (DrawLoginWindow) FindObjectOfType(typeof(DrawLoginWindow));
		createLinkGUI = (DrawCreateLink) GetComponent(typeof(DrawCreateLink));
		quickView = (DrawQuickView) GetComponent(typeof(DrawQuickView));

		// Only the main menu starts active. The main menu and the loading panel slide out to the
		// left (-100) and the rest to the right (+100). Each size is the window size that panel
		// tweens to when it becomes current.
		this.sessionManagerGUIVars = new GUIFadeVariables(Color.white,true,-100f,new Vector2(456f,354f));
		this.saveSessionGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(600f,350f));
		this.openSessionGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(600f,600f));
		this.newSessionGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(600f,600f));
		this.loadSessionGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, -100f, new Vector2(290f,455f));
		// This record is rebuilt with a screen-dependent width each time the tiled new-session
		// view is opened.
		this.newSessionTilesGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(600f,600f));
		
		this.currentActiveFadeVariables = sessionManagerGUIVars;

		catagoryColorDict.Add("Zoology", new Color(0.8f,0.19607843f,0.23529412f)); //red
		catagoryColorDict.Add("Biology", new Color(0.8f,0.19607843f,0.6156863f)); // pink
		catagoryColorDict.Add("Microbiology", new Color(0.6039216f,0.19607843f,0.8f)); // purple
		catagoryColorDict.Add("Paleontology", new Color(0.3764706f,0.19607843f,0.8f)); // blue-violet
		catagoryColorDict.Add("Botany", new Color(0.23921569f,0.3764706f,0.5686275f)); // powder blue
		catagoryColorDict.Add("Human Anatomy", new Color(0.19607843f,0.62352943f,0.8f)); // sky blue
		catagoryColorDict.Add("Earth Science", new Color(0.19607843f,0.8f,0.6745098f)); // turquoise
		catagoryColorDict.Add("Mechanical", new Color(0.19607843f,0.8f,0.44705883f)); //  seafoam
		catagoryColorDict.Add("Chemistry", new Color(0.19607843f,0.8f,0.5529412f)); // mint

		newSessionData = (NewSessionData)FindObjectOfType(typeof(NewSessionData));
		//make sure that the actual rect of the sessionManager gui always starts with the correct values	
		actualWindowRect = new Rect(232f + leftDock.GetXOffset(),47f,456f,354f);
		this.saveSessionIsEnabled = true;
	}

	void Update()
	{
		// A hidden state here means the component has just been enabled, so the pop-out starts.
		// PopOut sets guiState to popping before its first yield, so this branch fires only once
		// per showing.
		if(guiState == GuiState.hidden)
		{
			StartCoroutine("PopOut");
		}
		else if(guiState == GuiState.shown)
		{
			if(Input.GetMouseButtonDown(0))
			{
				// A click outside the window closes it only when the create-link component exists
				// and the click is also outside its area. The loading view must not be showing,
				// and a session with loaded data must exist.
				if(!Utilities.MouseInGuiRect(actualWindowRect))
				{
					if(createLinkGUI != null)
					{
						if(!createLinkGUI.MouseInGuiRect() && !showingLoadSession)
						{
							//make sure we don't close on a null model
							if(sessionManager.currentSession != null && CSDataManager.currentDataName != null)
							{
								StartCoroutine("ShrinkIn");
							}
						}
					}
				}
			}
		}
		CheckQuickViewWindowStatus();
	}

	/// <summary>
	/// Runs once per showing. The loaded-model check here is the only place modelIsLoaded is
	/// refreshed.
	/// </summary>
	private IEnumerator PopOut()
	{
		//make sure the window is reset to the right size
		this.sessionManagerGUIVars.desiredSize.y = 456f;
		this.actualWindowRect.height = 456f;
		//check to see if there's a loaded model
		if(sessionManager.currentSession != null && CSDataManager.currentDataName != null)
		{
			modelIsLoaded = true;
		}
		else 
		{
			modelIsLoaded = false;
		}
		guiState = GuiState.popping;
		// Waits for the 0.25 s grow-and-fade tween before marking the window shown, so Update
		// ignores clicks during the tween.
		yield return StartCoroutine(this.InterpolateGUIVariables(Vector2.one, Color.white));
		guiState = GuiState.shown;
	}

	/// <summary>
	/// Reverses the pop-out, then disables this component. The panel records and window size are
	/// reset afterwards, so the next showing starts on the main menu at 456×354.
	/// </summary>
	private IEnumerator ShrinkIn()
	{
		//Tween out
		guiState = GuiState.shrinking;
		yield return StartCoroutine(this.InterpolateGUIVariables(new Vector2(0.1f,0.1f), new Color(1f,1f,1f,0f)));
		//Hide stuff
		leftDock.SetSessionManagerState(false);
		// Setting hidden before disabling means that re-enabling the component lets Update start
		// PopOut on its next frame.
		guiState = GuiState.hidden;
		
		this.enabled = false;
		
		//reset all active states
		this.sessionManagerGUIVars.SetActiveState(true);
		this.saveSessionGUIVars.SetActiveState(false);
		this.openSessionGUIVars.SetActiveState(false);
		this.newSessionGUIVars.SetActiveState(false);
		this.loadSessionGUIVars.SetActiveState(false);
		this.newSessionTilesGUIVars.SetActiveState(false);
		
		this.actualWindowRect.width = 456f;
		this.actualWindowRect.height = 354f;
		
		switchModel = false;
		currentActiveFadeVariables = sessionManagerGUIVars;
	}

	/// <summary>
	/// Tweens scale and master colour over 0.25 s, starting from their current values so a shrink
	/// that begins mid-pop does not jump. Each frame uses the curve value of time/duration; at
	/// 0.125 s, for example, the lerp factor is scaleCurve.Evaluate(0.5). Final values are written
	/// after the loop because the last frame's percent stays below 1.
	/// </summary>
	private IEnumerator InterpolateGUIVariables(Vector2 finalSize, Color finalColor)
	{
		float time = 0f;
		float duration = 0.25f;
		
		Vector2 initialSize = this.guiScaleVector;
		Color initialColor = this.masterGUIColor;

		// The pivot follows the left dock's offset, matching the window x computed in OnGUI.
		guiScalePos = new Vector2(314f + leftDock.GetXOffset(), 37f); 
		
		while(time < duration)
		{
			float percent = time/duration;
			this.guiScaleVector = Vector2.Lerp(initialSize, finalSize, this.scaleCurve.Evaluate(percent));
			this.masterGUIColor = Color.Lerp(initialColor, finalColor, this.scaleCurve.Evaluate(percent));
			
			// Every panel's alpha is forced to the master alpha, so all panel records fade
			// together during pop and shrink.
			this.sessionManagerGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			this.saveSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			this.openSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			this.newSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			this.loadSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			this.newSessionTilesGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
			
			// Time advances only after the yield, so the first frame is drawn at percent 0.
			yield return null;
			time += Time.deltaTime;
		}
		
		this.guiScaleVector = finalSize;
		this.masterGUIColor = finalColor;
		
		this.sessionManagerGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
		this.saveSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
		this.openSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
		this.newSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
		this.loadSessionGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
		this.newSessionTilesGUIVars.ApplyGloblaAlpha(this.masterGUIColor.a);
	}

	/// <summary>
	/// Cross-fades from the current panel to fadeMeIn over 0.25 s. The outgoing panel slides from 0
	/// to its outXPosition and fades out, while the incoming one slides from its outXPosition to 0
	/// and fades in. The window size lerps toward fadeMeIn.desiredSize at the same time.
	/// </summary>
	private IEnumerator TransitionBetweenGUI(GUIFadeVariables fadeMeIn)
	{
		float time = 0f;
		float duration = 0.25f;
		
		GUIFadeVariables fadeMeOut = currentActiveFadeVariables;
		
		// The incoming panel is placed at its off-screen start and marked active at once, so its
		// Draw method renders it during the tween. The outgoing panel stays active until the loop
		// ends, so both draw together.
		fadeMeIn.xOffset = fadeMeIn.outXPosition;
		fadeMeIn.guiColor = new Color(1f,1f,1f,0f);
		fadeMeIn.isActive = true;
		
		// Starting from the current rect size lets the resize begin wherever an earlier tween left
		// it.
		Vector2 initialWindowSize = new Vector2(actualWindowRect.width, actualWindowRect.height);
		
		while(time < duration)
		{
			float percent = time/duration;
			
			fadeMeOut.xOffset = Mathf.Lerp(0f,fadeMeOut.outXPosition,scaleCurve.Evaluate(percent));
			fadeMeOut.guiColor.a = Mathf.Lerp(1f,0f,scaleCurve.Evaluate(percent));
			
			fadeMeIn.xOffset = Mathf.Lerp(fadeMeIn.outXPosition,0f,scaleCurve.Evaluate(percent));
			fadeMeIn.guiColor.a = Mathf.Lerp(0f,1f,scaleCurve.Evaluate(percent));
			
			Vector2 windowSize = Vector2.Lerp(initialWindowSize, fadeMeIn.desiredSize, scaleCurve.Evaluate(percent));
			
			actualWindowRect.width = windowSize.x;
			actualWindowRect.height = windowSize.y;
			
			yield return null;
			time += Time.deltaTime;
		}
		
		// Both panels are snapped to their resting states because the loop's last frame leaves the
		// factor just short of 1.
		fadeMeOut.guiColor = new Color(1f,1f,1f,0f);
		fadeMeOut.xOffset = fadeMeOut.outXPosition;
		fadeMeOut.isActive = false;
		fadeMeIn.guiColor = Color.white;
		fadeMeIn.xOffset = 0f;
		
		actualWindowRect.width = fadeMeIn.desiredSize.x;
		actualWindowRect.height = fadeMeIn.desiredSize.y;
		
		// Going back to the main menu ends add-to-session mode.
		if(fadeMeIn == sessionManagerGUIVars)
		{
			switchModel = false;
		}
		
		currentActiveFadeVariables = fadeMeIn;
	}

	/// <summary>
	/// Per-frame layout: the window box and tick first, then all panels inside a group inset by 10
	/// px, then the lock overlay when access is denied.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = stdSkin;
		GUI.depth = 8;
		// Scaling and tinting are applied before anything is drawn, so the whole window grows and
		// fades as one during PopOut and ShrinkIn.
		GUIUtility.ScaleAroundPivot(guiScaleVector,guiScalePos);
		GUI.color = masterGUIColor;
		
		// Recomputed every frame so the window follows the left dock when it moves.
		actualWindowRect.x = 232f + leftDock.GetXOffset();
		
		GUI.Box(new Rect (actualWindowRect.x,actualWindowRect.y,actualWindowRect.width,actualWindowRect.height),string.Empty);
		GUI.Box(new Rect(actualWindowRect.x + 70f, actualWindowRect.y - 10f,24f, 13f), string.Empty, "box_upperTick");
		// Access needs either a logged-in user or a valid license.
		bool allowAccess = false;
		if(globals.userIsLoggedIn || globals.validLicenseExists)
		{
			allowAccess = true;
		}
		
		Rect windowGroupRect = new Rect(actualWindowRect.x + 10f, actualWindowRect.y + 10f, actualWindowRect.width - 20f, actualWindowRect.height - 20f);
		GUI.BeginGroup(windowGroupRect);
		// The loading view is drawn before GUI.enabled is set from the access check, and the lock
		// overlay below is skipped while it shows.
		DrawLoadSession();
		
		GUI.enabled = allowAccess;
		DrawMainMenu();
		DrawNewSession();
		DrawNewSessionTiles();
		DrawOpenSession();
		DrawSaveSession();
		
		// Covers the menu with a fader box, a lock image and a login button; the button hides this
		// window and enables the login window.
		if(!allowAccess && !showingLoadSession)
		{
			GUI.enabled = true;
			GUI.Box(new Rect(0,29f,actualWindowRect.width-20f,actualWindowRect.height-55f),string.Empty,"fader");
			GUI.DrawTexture(new Rect(45f,94f,101f,148f),lockImage);
			GUI.Label(new Rect(160f,129f,181f,0f),CSTermManager.GetLabelFromFrameAndLanguage(4670,CSTermManager.currentLanguage,"You must be logged in to access the Session Manager"),"Header2");
			if(GUI.Button(new Rect(161f, 208f, 172f, 28f), CSTermManager.GetLabelFromFrameAndLanguage(4552,CSTermManager.currentLanguage,"Login")))
			{
				this.HideSessionManager();
				loginWindow.enabled = true;
			}
		}

		GUI.EndGroup();
		
		// The window rect is handed to MouseOverGUI each frame.
		MouseOverGUI.CheckRectangle(actualWindowRect);
	}

	/// <summary>
	/// Does nothing unless the window is fully shown. It also refuses to close when no session or
	/// no loaded data exists, so the user cannot dismiss the window into an empty scene.
	/// </summary>
	public void HideSessionManager()
	{
		if(guiState == GuiState.shown)
		{
			//make sure we don't close on a null model
			if(sessionManager.currentSession != null && CSDataManager.currentDataName != null)
			{
				StartCoroutine("ShrinkIn");
			}
		}
	}

	/// <summary>
	/// Starts only from the hidden state, so repeat calls while popping or shown are ignored.
	/// </summary>
	public void ShowSessionManager()
	{
		if(guiState == GuiState.hidden)
		{
			StartCoroutine(PopOut());
		}
	}

	/// <summary>
	/// Four 100 px buttons are stacked at y 30, 132, 234 and 336 (2 px gaps) inside a group shifted
	/// by the panel's xOffset. Each draws its icon and labels, then places a transparent full-size
	/// button over them.
	/// </summary>
	private void DrawMainMenu()
	{
		if(!sessionManagerGUIVars.isActive) return;
		
		GUI.color = sessionManagerGUIVars.guiColor;
		
		float guiOffset = sessionManagerGUIVars.xOffset;
		GUI.BeginGroup(new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f));
		
		GUI.Label(new Rect(0f,0f,actualWindowRect.width-20f,20f),CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager"),"title");
		
		//New Session button
		GUI.BeginGroup(new Rect(0f,30f,435f,100f),string.Empty,"blackButtonBG");
		GUI.DrawTexture(new Rect(23f,13f,58f,79f),newSessionIcon);
		GUI.Label(new Rect(110f,15f,200f,30f),CSTermManager.GetLabelFromFrameAndLanguage(4523,CSTermManager.currentLanguage,"New Session"),"Header1");
		GUI.Label(new Rect(110f,43f,312f,50f),CSTermManager.GetLabelFromFrameAndLanguage(4524,CSTermManager.currentLanguage,"Click here to start a new session"));
		if(GUI.Button(new Rect(0f,0f,435f,100f),string.Empty,"blackButtonStroke"))
		{
			// The saved preference defaults to 1, so the tiled view is used until the user
			// switches to the list.
			int useTiledMenu = PlayerPrefs.GetInt("NewSession_TiledMenu",1);
			
			if(useTiledMenu == 1)
			{
				float newWidth = CalculateTiledMenuWidth();
				
				// The tile panel is rebuilt because its width depends on the current screen width
				// and dock offset, and its height is the screen height less 59 px.
				newSessionTilesGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(newWidth,(float)Screen.height - 59 ));
				StartCoroutine(TransitionBetweenGUI(newSessionTilesGUIVars));
			}
			else
			{
				StartCoroutine(TransitionBetweenGUI(newSessionGUIVars));
			}
		}
		GUI.EndGroup();
		
		//Open Session button
		GUI.BeginGroup(new Rect(0f,132f,435f,100f),string.Empty,"blackButtonBG");
		GUI.DrawTexture(new Rect(6f,11f,98f,86f),openSessionIcon);
		GUI.Label(new Rect(110f,15f,200f,30f),CSTermManager.GetLabelFromFrameAndLanguage(4526,CSTermManager.currentLanguage,"Open Session"),"Header1");
		GUI.Label(new Rect(110f,43f,312f,50f),CSTermManager.GetLabelFromFrameAndLanguage(4527,CSTermManager.currentLanguage,"Click here to open a previously saved session"));
		if(GUI.Button(new Rect(0f,0f,435f,100f),string.Empty,"blackButtonStroke"))
		{
			// The session list is filled by its own coroutine while the panel slides in.
			StartCoroutine(openSessionGUI.PopulateSessionList_Smooth());
			StartCoroutine(TransitionBetweenGUI(openSessionGUIVars));
		}
		GUI.EndGroup();

		// Save and Add To Session both need a loaded model and saveSessionIsEnabled; GUI.enabled
		// is set back to true after the last button.
		if(saveSessionIsEnabled && modelIsLoaded)
		{
			GUI.enabled = true;
		}
		else
		{
			GUI.enabled = false;
		}
		
		//Save Session button.
		GUI.BeginGroup(new Rect(0f,234f,435f,100f),string.Empty,"blackButtonBG");
		GUI.DrawTexture(new Rect(14f,5f,75f,96f),saveSessionIcon);
		GUI.Label(new Rect(110f,15f,200f,30f),CSTermManager.GetLabelFromFrameAndLanguage(4528,CSTermManager.currentLanguage,"Save Session"),"Header1");
		GUI.Label(new Rect(110f,43f,312f,50f),CSTermManager.GetLabelFromFrameAndLanguage(4529,CSTermManager.currentLanguage,"Click here to save your current session"));
		if(GUI.Button(new Rect(0f,0f,435f,100f),string.Empty,"blackButtonStroke"))
		{
			// The button is enabled only when modelIsLoaded found a current session at pop time,
			// and this read of the session name relies on that.
			SaveSessionGUI.sessionNameOnEnter = sessionManager.currentSession.sessionName;
			if(saveSessionGUI != null)
			{
				saveSessionGUI.Initialize();
			}
			
			StartCoroutine(TransitionBetweenGUI(saveSessionGUIVars));
		}
		GUI.EndGroup();
		
		// Add To Session button
		GUI.BeginGroup(new Rect(0f,336f,435f,100f),string.Empty,"blackButtonBG");
		GUI.DrawTexture(new Rect(23f,13f,58f,79f),addToSessionIcon);
		GUI.Label(new Rect(110f,15f,200f,30f),CSTermManager.GetLabelFromFrameAndLanguage(5227,CSTermManager.currentLanguage,"Add To Session"),"Header1");
		GUI.Label(new Rect(110f,43f,312f,50f),CSTermManager.GetLabelFromFrameAndLanguage(5228,CSTermManager.currentLanguage,"Click here to add another model to your current session"));
		
		
		if(GUI.Button(new Rect(0f,0f,435f,100f),string.Empty, "blackButtonStroke"))
		{
			// Marks add-to-session mode before opening the same picker that New Session uses.
			switchModel = true;
			
			int useTiledMenu = PlayerPrefs.GetInt("NewSession_TiledMenu",1);
			
			if(useTiledMenu == 1)
			{
				float newWidth = CalculateTiledMenuWidth();
				
			
				newSessionTilesGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(newWidth,(float)Screen.height - 59 ));
				StartCoroutine(TransitionBetweenGUI(newSessionTilesGUIVars));
			}
			else
			{
				StartCoroutine(TransitionBetweenGUI(newSessionGUIVars));
			}
		}
		GUI.EndGroup();
		
		GUI.enabled = true;
		
		GUI.EndGroup();
	}

	/// <summary>
	/// List view of the models that can start or join a session, with a search box and one 110 px
	/// row per item. A toggle button at the top switches to the tiled view and saves that choice.
	/// </summary>
	private void DrawNewSession()
	{
		if(!newSessionGUIVars.isActive)
			return;
		
		GUI.color = newSessionGUIVars.guiColor;
		
		float guiOffset = newSessionGUIVars.xOffset;
		Rect windowGroupRect = new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f);
		GUI.BeginGroup(windowGroupRect);
		
		Vector2 textSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager")));
		if(GUI.Button(new Rect(0f,0f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager"),"backButton"))
		{
			StartCoroutine(TransitionBetweenGUI(sessionManagerGUIVars));
		}
		
		if(switchModel)
		{
			textSize = stdSkin.GetStyle("title").CalcSize(new GUIContent("Add To Session"));
			GUI.Label(new Rect(184f,5f,textSize.x,textSize.y),"Add To Session","Title");
		}
		else
		{
			textSize = stdSkin.GetStyle("title").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4523,CSTermManager.currentLanguage,"New Session")));
			GUI.Label(new Rect(184f,5f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4523,CSTermManager.currentLanguage,"New Session"),"Title");
		}
		// Until the data manifest is ready only a spinner is drawn; spinnerVal carries its
		// animation state across frames.
		if(!DataManifest.ManifestIsReady())
		{
			spinnerVal = CSGUIWidgets.DrawSpinner(new Vector2(350f,7f),spinnerVal,"Waiting for data manifest...");
		}
		else
		{
			//display a button for the tiles
			if(GUI.Button(new Rect(135f, 8f, 33f, 24f), this.tiles, "TocButton"))
			{
				float newWidth = CalculateTiledMenuWidth();
				
				newSessionTilesGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(newWidth,(float)Screen.height - 59 ));
				StartCoroutine(TransitionBetweenGUI(newSessionTilesGUIVars));
				PlayerPrefs.SetInt("NewSession_TiledMenu",1);
			}
			
			//Give a text field to offset the X bounds
			GUI.SetNextControlName("dummy1");
			GUI.TextArea(new Rect(windowGroupRect.width - 10, 5f ,200,24), string.Empty, GUIStyle.none);
			
			GUI.SetNextControlName("searchbar");
			// The tiled view shares the same searchString, so the filter text carries over when
			// switching views.
			searchString = GUI.TextArea(new Rect(windowGroupRect.width - 210, 5f ,200,24), searchString);
			if(searchString.Length > 0)
			{
				// Pressing Enter in a TextArea appends a newline, and one trailing '\n' is
				// stripped so it does not reach the filter.
				if(searchString[searchString.Length - 1] == '\n')
				{
					searchString = searchString.Substring(0,searchString.Length-1);
				}
			}
			
			string focusedControl = GUI.GetNameOfFocusedControl();
			
			// "Search" acts as a placeholder: it is cleared when the box gains focus and restored
			// when the box loses focus while empty. The list is re-filtered every frame the box
			// has focus.
			if(focusedControl == "searchbar")
			{
				if(searchString == "Search" )
					searchString = string.Empty;
				
				newSessionData.FilterList(searchString);
			}
			else if(GUI.GetNameOfFocusedControl() != "searchbar" && searchString.Length == 0)
			{
				searchString = "Search";
			}


			// Content height allows 111 px per item in sessionsListToDisplay, matching the 110 px
			// box plus a 1 px gap per row. The width leaves room for the vertical scrollbar.
			scrollVector = GUI.BeginScrollView(new Rect(2f, 41f, actualWindowRect.width - 25, actualWindowRect.height-63f),scrollVector,new Rect(0f,0f,actualWindowRect.width - 56f,(float)newSessionData.sessionsListToDisplay.Count * 111f));
			
			float columnPos = 0f;

			// Items not marked public are skipped unless Version.IsAlpha() reports true.
			bool showAlphaOnlyMaterial = Version.IsAlpha();
			
			foreach(CSData_ManifestItem cdm in newSessionData.sessionsListToDisplay)
			{
				if(!showAlphaOnlyMaterial && !cdm.isPublic)
				{
					continue;
				}
				
				Color storedColor = GUI.color;
				
				Rect boundingBox = new Rect(0f,columnPos,actualWindowRect.width - 39f - 12f,110f);
				GUI.Box(boundingBox,string.Empty,"BlackButtonBG");
				
				// Both branches reset the loader and slide to the loading panel. Only the session
				// call differs: one adds to the open session, the other starts a new one.
				if(switchModel)
				{
					if(GUI.Button(boundingBox,string.Empty,"BlackButtonStroke"))
					{
						loadContentGUI.ResetProcesses();
						StartCoroutine(TransitionBetweenGUI(loadSessionGUIVars));
						sessionManager.AddModelToSession(cdm.dataName);
					}
				}
				else
				{
					if(GUI.Button(boundingBox, string.Empty, "BlackButtonStroke"))
					{
						loadContentGUI.ResetProcesses();
						StartCoroutine(TransitionBetweenGUI(loadSessionGUIVars));
						sessionManager.StartNewSession(cdm.dataName);
					}
				}
				
				//Draw the graphics of the main options in the menu
				Rect thumbRect = new Rect(5f,columnPos+5f,100f,100f);
				
				// The thumbnail background takes the item's own colour but the current fade alpha,
				// so it still fades with the panel.
				Color storemyColor = cdm.GetMyColor();
				storemyColor.a = storedColor.a;
				GUI.color = storemyColor;
				GUI.DrawTexture(thumbRect,thumbBG);
				GUI.color = storedColor;
				GUI.DrawTexture(thumbRect,thumbUnderlay);
				if(cdm.GetMyThumbnail()!= null)
				{
					GUI.DrawTexture(thumbRect,cdm.GetMyThumbnail());
				}
				GUI.DrawTexture(thumbRect,thumbOverlay);
				
				//Draw the text label
				GUI.Label(new Rect(112f, columnPos + 8f, boundingBox.width - 112f, 20f), cdm.title, "header1");
				
				
				GUI.Label(new Rect(112f,columnPos + 43f,boundingBox.width - 112f,72f),cdm.disc);
				
				Color newColor = Color.white;
				// Unknown categories leave GUI.color unchanged, so their label uses the panel's
				// colour.
				if(catagoryColorDict.TryGetValue(cdm.catagory, out newColor))
				{
					newColor.a = GUI.color.a;
					GUI.color = newColor;
				}
				
				textSize = stdSkin.GetStyle("header3").CalcSize(new GUIContent(cdm.catagory));
				GUI.Label(new Rect(boundingBox.width - textSize.x - 6,columnPos  ,textSize.x,textSize.y),cdm.catagory,"header3");
				GUI.color = storedColor;
				// Rows advance by 111 px.
				columnPos += 111f;
			}
			
			GUI.EndScrollView();
		}
		
		GUI.EndGroup();
		GUI.color = Color.white;
	}

	/// <summary>
	/// Multiplies the wheel delta by 555 and by -10 and adds the result to the vertical scroll of
	/// scrollVector.
	/// </summary>
	private void CheckScrollWheel()
	{
		if ( Input.GetAxis("Mouse ScrollWheel") != 0f ) // back
			scrollVector.y += 555f*Input.GetAxis("Mouse ScrollWheel")*-10f;
	}
	
	private DrawQuickView quickView;
	private Vector2 scrollVectorTiles;
	/// <summary>
	/// Tiles per row in the tiled view; only CalculateTiledMenuWidth writes it.
	/// </summary>
	private int horizontalMax;
	/// <summary>
	/// Set during DrawNewSessionTiles when a tile is hovered, and read by
	/// CheckQuickViewWindowStatus in Update.
	/// </summary>
	private bool drawQuickView = false;
	
	/// <summary>
	/// Tiled view: items are grouped under category headers in 110×110 tiles, wrapped at
	/// horizontalMax per row and laid out with GUILayout inside a scroll view. Hovering a tile
	/// fills the quick-view panel with its translated title, category and description.
	/// </summary>
	private void DrawNewSessionTiles()
	{
		if(!newSessionTilesGUIVars.isActive)
			return;
		
		GUI.color = newSessionTilesGUIVars.guiColor;
		
		float guiOffset = newSessionTilesGUIVars.xOffset;
		Rect windowGroupRect = new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f);
		GUI.BeginGroup(windowGroupRect);
		
		Vector2 textSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager")));
		if(GUI.Button(new Rect(0f,0f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager"),"backButton"))
		{
			StartCoroutine(TransitionBetweenGUI(sessionManagerGUIVars));
		}
		
		if(switchModel)
		{
			textSize = stdSkin.GetStyle("title").CalcSize(new GUIContent("Add To Session"));
			// Centres the title in the window, then shifts it 15 px left.
			float pos = (actualWindowRect.width / 2) -  (textSize.x / 2) - 15f;
			
			GUI.Label(new Rect(pos,5f,textSize.x,textSize.y),"Add To Session","Title");
		}
		else
		{
			textSize = stdSkin.GetStyle("title").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4523,CSTermManager.currentLanguage,"New Session")));
			float pos = (actualWindowRect.width / 2) -  (textSize.x / 2) - 15f;
			GUI.Label(new Rect(pos,5f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4523,CSTermManager.currentLanguage,"New Session"),"Title");
		}
		if(!DataManifest.ManifestIsReady())
		{
			spinnerVal = CSGUIWidgets.DrawSpinner(new Vector2(350f,7f),spinnerVal,"Waiting for data manifest...");
		}
		else
		{
			//display a button for the list
			if(GUI.Button(new Rect(135f, 8f, 33f, 24f), this.list, "TocButton"))
			{
				StartCoroutine(TransitionBetweenGUI(newSessionGUIVars));
				PlayerPrefs.SetInt("NewSession_TiledMenu",0);
			}
			
			//Give a text field to offset the X bounds
			GUI.SetNextControlName("dummy1");
			GUI.TextArea(new Rect(windowGroupRect.width - 10, 5f ,200,24), string.Empty, GUIStyle.none);
			
			GUI.SetNextControlName("searchbar");
			searchString = GUI.TextArea(new Rect(windowGroupRect.width - 210, 5f ,200,24), searchString);
			if(searchString.Length > 0)
			{
				if(searchString[searchString.Length - 1] == '\n')
				{
					searchString = searchString.Substring(0,searchString.Length-1);
				}
			}
			
			string focusedControl = GUI.GetNameOfFocusedControl();
			
			if(focusedControl == "searchbar")
			{
				if(searchString == "Search" )
					searchString = string.Empty;
				
				newSessionData.FilterList(searchString);
			}
			else if(GUI.GetNameOfFocusedControl() != "searchbar" && searchString.Length == 0)
			{
				searchString = "Search";
			}
			
			// Same placement as the list view's scroll area; it is also passed to the quick view
			// as the window extents.
			Rect tileWindowRect = new Rect(2f, 41f, actualWindowRect.width - 25, actualWindowRect.height-63f);
			GUILayout.BeginArea(tileWindowRect);
			scrollVectorTiles = GUILayout.BeginScrollView(scrollVectorTiles, false, true);
			
			
			
			
			int horizontalCount = 0;
			bool showAlphaOnlyMaterial = Version.IsAlpha();
			
			// Categories are collected in order of their first appearance in the displayed list.
			List<string> catagoryList = new List<string>();
			foreach(CSData_ManifestItem cdm in newSessionData.sessionsListToDisplay)
			{
				if(!catagoryList.Contains(cdm.catagory))
				{
					catagoryList.Add(cdm.catagory);
				}
			}
			// While a search narrows the list to fewer items than are available, categories stay
			// in order of first appearance. Only the full list gets the reorder below.
			if(newSessionData.sessionsListToDisplay.Count < newSessionData.allAvailableNewSessionsDict.Count)
			{
			}
			else 
			{
				//reset the list to the one positon we want human anatomy, zoology, and paleo in order
				
				int catInsertPosition = 0;
				int indexOfItem = 0;
				
				// Moves Human Anatomy, Zoology and Paleontology to the front in that order,
				// skipping any that are absent. For example, [Botany, Zoology, Human Anatomy]
				// becomes [Human Anatomy, Botany, Zoology] after the first move and [Human
				// Anatomy, Zoology, Botany] after the second.
				string categoryToSwitch = "Human Anatomy";
				if(catagoryList.Contains(categoryToSwitch))
				{
					indexOfItem = catagoryList.FindIndex(delegate(string f){
						return f == categoryToSwitch;
					});
					
					catagoryList.RemoveAt(indexOfItem);
					catagoryList.Insert(catInsertPosition,categoryToSwitch);
					catInsertPosition += 1;
				}
				
				categoryToSwitch = "Zoology";
				if(catagoryList.Contains(categoryToSwitch))
				{
					indexOfItem = catagoryList.FindIndex(delegate(string f){
						return f == categoryToSwitch;
					});
					
					catagoryList.RemoveAt(indexOfItem);
					catagoryList.Insert(catInsertPosition,categoryToSwitch);
					catInsertPosition += 1;
				}
				
				categoryToSwitch = "Paleontology";
				if(catagoryList.Contains(categoryToSwitch))
				{
					indexOfItem = catagoryList.FindIndex(delegate(string f){
						return f == categoryToSwitch;
					});
					
					catagoryList.RemoveAt(indexOfItem);
					catagoryList.Insert(catInsertPosition,categoryToSwitch);
					catInsertPosition += 1;
				}
				
				
			}
			
			// Cleared every frame and set again only if a tile is hovered below.
			drawQuickView = false;
			foreach(string myCat in catagoryList)
			{
				Color storedColor = GUI.color;
				
				Color newColor = Color.white;
				if(catagoryColorDict.TryGetValue(myCat, out newColor))
				{
					newColor.a = GUI.color.a;
					GUI.color = newColor;
				}
				//display the cat header
				string myCatString = CSTermManager.GetLabelFromFrameAndLanguage(CSTermManager.GetFrameFromTerm(myCat),CSTermManager.currentLanguage,myCat);
				
				GUILayout.Label(myCatString, "header1");
				
				GUI.color = storedColor;
				
				horizontalCount = 0;
				GUILayout.BeginHorizontal();
				
				foreach(CSData_ManifestItem cdm in newSessionData.sessionsListToDisplay)
				{
					if(!showAlphaOnlyMaterial && !cdm.isPublic)
					{
						continue;
					}
					
					if(cdm.catagory != myCat)
					{
						continue;
					}
					
					// The tile is reserved through GUILayout and its rect read back, so the
					// overlay button and textures can be drawn at that position with plain GUI
					// calls.
					GUILayout.Box(string.Empty, "BlackButtonBG", GUILayout.Width(110), GUILayout.Height(110));
					Rect boundingBox = GUILayoutUtility.GetLastRect();
					
					if(switchModel)
					{
						// The data name goes in the button's tooltip so that the hovered tile can
						// be identified through GUI.tooltip below.
						if(GUI.Button(boundingBox, new GUIContent(string.Empty, cdm.dataName), "BlackButtonStroke"))
						{
							loadContentGUI.ResetProcesses();
							StartCoroutine(TransitionBetweenGUI(loadSessionGUIVars));
							sessionManager.AddModelToSession(cdm.dataName);
						}
					}
					else
					{
						if(GUI.Button(boundingBox, new GUIContent(string.Empty, cdm.dataName), "BlackButtonStroke"))
						{
							loadContentGUI.ResetProcesses();
							StartCoroutine(TransitionBetweenGUI(loadSessionGUIVars));
							sessionManager.StartNewSession(cdm.dataName);
						}
					}
					
					//Draw the graphics of the main options in the menu
					Rect thumbRect = new Rect(boundingBox.x+5f,boundingBox.y+5f,100f,100f);
					
					Color storemyColor = cdm.GetMyColor();
					storemyColor.a = storedColor.a;
					GUI.color = storemyColor;
					GUI.DrawTexture(thumbRect,thumbBG);
					GUI.color = storedColor;
					GUI.DrawTexture(thumbRect,thumbUnderlay);
					if(cdm.GetMyThumbnail()!= null)
					{
						GUI.DrawTexture(thumbRect,cdm.GetMyThumbnail());
					}
					GUI.DrawTexture(thumbRect,thumbOverlay);
					
					// GUI.tooltip holds the tooltip of the control under the mouse, so this
					// matches only the hovered tile.
					if(cdm.dataName == GUI.tooltip)
					{
						string newTitle = CSTermManager.GetLabelFromFrameAndLanguage(cdm.titleTranslationFrame,CSTermManager.currentLanguage,cdm.title);
						string newDisc = CSTermManager.GetLabelFromFrameAndLanguage(cdm.discTranslationFrame,CSTermManager.currentLanguage,cdm.disc);
						string newCatagory = CSTermManager.GetLabelFromFrameAndLanguage(cdm.catagoryTranslationFrame,CSTermManager.currentLanguage,cdm.catagory);
						
						quickView.SetTitle(newTitle);
						quickView.SetInfo1(newCatagory);
						
						// A category missing from the colour table leaves newColor as the all-zero
						// default from TryGetValue. That colour is swapped for white before it
						// becomes the quick view's category colour.
						if (newColor.r == 0f && newColor.g == 0f && newColor.b == 0f)
							newColor = Color.white;
						
						quickView.SetInfo1Color(newColor);
						string periodString = cdm.disc;
						if(cdm.disc.Length > 0 && cdm.disc[cdm.disc.Length-1] != '.' && cdm.disc[cdm.disc.Length-1] != '!' && cdm.disc[cdm.disc.Length-1] != '?')
						{
							periodString += ".";
						}
						
						quickView.SetInfo2(newDisc);
						quickView.SetInfo2Color(Color.white);
						quickView.SetQuickViewParentRect(thumbRect);
						quickView.SetWindowExtentsRect(tileWindowRect);
						quickView.SetScrollViewDifference(scrollVectorTiles);
						// The offsets add the group, scroll-area and dock positions plus 150 px,
						// and the content rect is enlarged by 200 px in each direction.
						quickView.SetContentRect(new Rect(windowGroupRect.x + tileWindowRect.x + 150f + this.leftDock.GetXOffset(), windowGroupRect.y + tileWindowRect.y , windowGroupRect.width + 200f, windowGroupRect.height + 200f));
						drawQuickView = true;
					}
					
					horizontalCount += 1;
					
					// Wraps to a new row after horizontalMax tiles. If horizontalMax is 0, the
					// test passes after every tile, so each tile gets its own row.
					if(horizontalCount >= this.horizontalMax)
					{
						GUILayout.EndHorizontal();
						GUILayout.BeginHorizontal();
						horizontalCount = 0;
					}
				}
				
				GUILayout.EndHorizontal();
				GUILayout.Space(10f);
			}
			
			GUILayout.FlexibleSpace();
			
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		}
		
		GUI.EndGroup();
		GUI.color = Color.white;
	}

	/// <summary>
	/// Called from Update. It keeps the quick-view component enabled only while the tiled panel is
	/// active, and shows its window according to the hover flag from the last OnGUI.
	/// </summary>
	private void CheckQuickViewWindowStatus()
	{
		if(!newSessionTilesGUIVars.isActive)
		{
			if(quickView.enabled)
			{
				quickView.enabled = false;
			}
		}
		else if(!quickView.enabled)
		{
			quickView.enabled = true;
		}
		
		if(drawQuickView)
		{
			quickView.SetShowWindow(true);
		}
		else
		{
			quickView.SetShowWindow(false);
		}
	}

	/// <summary>
	/// Counts how many 110 px tiles fit between the window's left edge and the screen's right edge
	/// after a 35 px margin, stores the count in horizontalMax, and returns a window width that
	/// holds that many. For example, a screen width of 1024 and a window x of 232 give 792 − 35 =
	/// 757. Subtracting 110 stays non-negative six times (the seventh gives −13), so horizontalMax
	/// is 6 and the width is 35 + 660 + 14 + 12 = 721.
	/// </summary>
	private float CalculateTiledMenuWidth()
	{
		horizontalMax = 0;
		float tileSpacing =  (float)Screen.width - actualWindowRect.x;
		tileSpacing -= 35f;
		while(tileSpacing > 0)
		{
			tileSpacing -= 110f;
			// A subtraction that lands below zero is not counted, so only whole tiles count.
			if(tileSpacing >= 0)
			{
				horizontalMax+=1;
			}
		}
		
		float newWidth = 35 + (110 * horizontalMax) + 14 + 12;
		return newWidth;
	}

	private string searchString = string.Empty;
	public float xx = 135f;
	public float yy = 5f;
	
	/// <summary>
	/// Shell for the open-session panel: a sliding group, a back button, and then content drawn by
	/// the OpenSessionGUI component in this group's coordinates.
	/// </summary>
	private void DrawOpenSession()
	{
		if(!openSessionGUIVars.isActive)
			return;
		
		GUI.color = openSessionGUIVars.guiColor;
		
		float guiOffset = openSessionGUIVars.xOffset;
		GUI.BeginGroup(new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f));
		
		Vector2 textSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager")));
		if(GUI.Button(new Rect(0f,0f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager"),"backButton"))
		{
			StartCoroutine(TransitionBetweenGUI(sessionManagerGUIVars));
		}
		openSessionGUI.OpenSessionGUIContent();
		
		GUI.EndGroup();
		GUI.color = Color.white;
	}

	/// <summary>
	/// Same shell as the open-session panel, with the body drawn by SaveSessionGUI.
	/// </summary>
	private void DrawSaveSession()
	{
		if(!saveSessionGUIVars.isActive)
			return;
		
		GUI.color = saveSessionGUIVars.guiColor;
		
		float guiOffset = saveSessionGUIVars.xOffset;
		GUI.BeginGroup(new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f));
		
		Vector2 textSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager")));
		if(GUI.Button(new Rect(0f,0f,textSize.x,textSize.y),CSTermManager.GetLabelFromFrameAndLanguage(4522,CSTermManager.currentLanguage,"Session Manager"),"backButton"))
		{
			StartCoroutine(TransitionBetweenGUI(sessionManagerGUIVars));
		}
		
		saveSessionGUI.SessionManagerGUIContent();
		
		GUI.EndGroup();
		GUI.color = Color.white;
	}

	/// <summary>
	/// Opens the window straight at the new-session picker. Enabling the component lets Update
	/// start PopOut on the next frame if the window is hidden. The one-frame wait lets that start
	/// before the panel transition runs alongside it.
	/// </summary>
	public IEnumerator OpenToNewSession()
	{
		closeOtherWindows();
		// When the list picker is already showing there is nothing to do.
		if(guiState == GuiState.shown && this.newSessionGUIVars.isActive)
			yield break;
		
		this.enabled = true;
			
		yield return null;
		
		int useTiledMenu = PlayerPrefs.GetInt("NewSession_TiledMenu",1);
			
		if(useTiledMenu == 1)
		{
			float newWidth = CalculateTiledMenuWidth();
				
			newSessionTilesGUIVars = new GUIFadeVariables(new Color(1f,1f,1f,0f), false, 100f, new Vector2(newWidth,(float)Screen.height - 59 ));
			StartCoroutine(TransitionBetweenGUI(newSessionTilesGUIVars));
		}
		else
		{
			StartCoroutine(TransitionBetweenGUI(newSessionGUIVars));
		}
	}
	

	/// <summary>
	/// Same sequence as OpenToNewSession, ending on the open-session panel while its list is being
	/// filled.
	/// </summary>
	public IEnumerator OpenToOpenSession()
	{
		closeOtherWindows();
		if(guiState == GuiState.shown && this.openSessionGUIVars.isActive)
			yield break;
		
		this.enabled = true;
		
		yield return null;
		
		StartCoroutine(this.openSessionGUI.PopulateSessionList_Smooth());
		StartCoroutine(TransitionBetweenGUI(openSessionGUIVars));
	}

	/// <summary>
	/// Enables the component, resets the loader's processes and slides to the loading panel without
	/// waiting a frame.
	/// </summary>
	public void ShowLoadSessionGUI()
	{
		this.enabled = true;
		this.loadContentGUI.ResetProcesses();
		StartCoroutine(TransitionBetweenGUI(loadSessionGUIVars));
	}

	/// <summary>
	/// Same sequence as OpenToNewSession, ending on the save panel after SaveSessionGUI is
	/// initialised, when it exists.
	/// </summary>
	public IEnumerator OpenToSaveSession()
	{
		closeOtherWindows();
		if(guiState == GuiState.shown && this.saveSessionGUIVars.isActive)
			yield break;
		
		this.enabled = true;
		
		yield return null;
		
		if(saveSessionGUI != null)
		{
			saveSessionGUI.Initialize();
		}
		
		StartCoroutine(TransitionBetweenGUI(saveSessionGUIVars));
	}

	/// <summary>
	/// Shrinks the model info window when it is enabled, but only if a session with loaded data
	/// exists.
	/// </summary>
	private void closeOtherWindows()
	{
		//close the model info window if it's opened
		if(drawInfoWindow.enabled && sessionManager.currentSession != null && CSDataManager.currentDataName != null)
			StartCoroutine(drawInfoWindow.ShrinkIn());
	}

	/// <summary>
	/// Keeps showingLoadSession in step with the panel's active flag on every OnGUI, then hands the
	/// shifted rect to the loader to draw.
	/// </summary>
	private void DrawLoadSession()
	{
		if(!loadSessionGUIVars.isActive)
		{
			showingLoadSession = false;
			return;
		}
		
		showingLoadSession = true;
		
		GUI.color = loadSessionGUIVars.guiColor;
		
		float guiOffset = loadSessionGUIVars.xOffset;
		Rect windowGroupRect = new Rect(guiOffset,0f,actualWindowRect.width - 20f, actualWindowRect.height - 20f);
		
		loadContentGUI.Draw(windowGroupRect);
	}
}
