/*
 * Draws a small dock in the top-right corner every GUI frame, holding a login toggle, a log status
 * toggle, a fullscreen button and, outside the editor and web player, a quit button. The dock's
 * width follows the measured width of the login text. OnGUI refreshes that text every frame from
 * the global user authorization, or from the localized login term when no one is logged in.
 * Sibling components on the same object (login window, log, quit dialog) are fetched in Awake and
 * driven from the buttons. The GetLoginCenter, GetLogIconCenter and GetQuitIconCenter methods give
 * icon positions from the dockRect laid out by the most recent OnGUI pass.
 */
using UnityEngine;

public class DrawUpperRightDock : MonoBehaviour {
	
	// objects
	[HideInInspector] private DrawLoginWindow loginWindow;
    [HideInInspector] private DrawLog logGUI;
    [HideInInspector] private DrawQuit quitGUI;
	private GlobalVariables globals;
    
    // skins
	public GUISkin upperRightSkin;
    public GUISkin stdSkin;

    // textures
    public Texture2D minimizeIcon;
    public Texture2D maximizeIcon;
    public Texture2D redXIcon;
    public Texture2D greenCheckIcon;
    public Texture2D warningIcon;
	
    // dimension
    public Vector2 size;
    public Vector2 offset;
    [HideInInspector] private Rect dockRect;
    [HideInInspector] private Rect quitRect;
    
    // login state
	[HideInInspector] private bool loginState;
    [HideInInspector] private bool logState;
    [HideInInspector] private string loginText;
	
    public bool startInFullscreen;
	
    private bool showLogWarning;

	/// <summary>
	/// Sets the value the login toggle is drawn with; clicking the toggle never writes loginState,
	/// so a new value arrives only through this call.
	/// </summary>
	public void SetLoginState(bool state) {
		this.loginState = state;
	}

    public void SetLogState(bool state) {
        this.logState = state;
    }

	/// <summary>
	/// The login toggle starts 19 px into the dock, so its centre is dockRect.x + 19 + half the
	/// text width; a 60 px label gives dockRect.x + 49.
	/// </summary>
	public float GetLoginCenter(){
		float textOffset = upperRightSkin.GetStyle("loginStyle").CalcSize(new GUIContent(loginText)).x;
        return dockRect.x + (.5f * textOffset) + 19f;
	}

	/// <summary>
	/// The log toggle sits at text width + 25 and is 22 px wide, so its centre is text width + 36
	/// from the dock's left edge.
	/// </summary>
	public float GetLogIconCenter(){
        float textOffset = upperRightSkin.GetStyle("loginStyle").CalcSize(new GUIContent(loginText)).x;
        return dockRect.x + textOffset + 36f;
	}

    /// <summary>
    /// quitRect is assigned only when the quit button is drawn, so in the editor or web player this
    /// uses its default zero rect.
    /// </summary>
    public float GetQuitIconCenter() {
        return dockRect.x + quitRect.x + (quitRect.width / 2f); 
    }
    
    public void SetUserName(string userName) {
        if (userName.Length > 0)
        {
            // replace original login text with user name
            this.loginText = userName;
        }
        else
        {
            // keep with login term
            this.loginText = CSTermManager.GetLabelFromFrameAndLanguage(4552, CSTermManager.currentLanguage, "Login");
        }
    }
	// Use this for initialization
	void Awake () {
		loginWindow = GetComponent<DrawLoginWindow>();
        logGUI = GetComponent<DrawLog>();
        quitGUI = GetComponent<DrawQuit>();
		globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
	}
	
	void Start () {
        loginText = CSTermManager.GetLabelFromFrameAndLanguage(4552, CSTermManager.currentLanguage, "Login");
        if(startInFullscreen) {
            LogManager.AddLogItem("Starting in full screen", "DrawUpperRightDock/Start");
            if(Screen.fullScreen == false) {
                Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
            }
        }
	}
	
	void OnGUI () {
		// A higher GUI.depth draws this dock behind OnGUI content from scripts with lower depth.
		GUI.depth = 10;
		
		GUI.skin = upperRightSkin;

        if (globals.userAuthorization == null)
        {
            // only change login text if user is not logged in
            // so that we have consistency with old code
            loginText = CSTermManager.GetLabelFromFrameAndLanguage(4552, CSTermManager.currentLanguage, "Login");
        }
        else
        {
            loginText = globals.userAuthorization.GetUser().email;
        }
		
        Vector2 loginSize = upperRightSkin.GetStyle("loginStyle").CalcSize(new GUIContent(loginText));
        float dockWidth;
        bool showQuitButton;
        // editor or web
        if (Application.isWebPlayer || Application.isEditor)
        {
            dockWidth = loginSize.x + 80f;
            showQuitButton = false;
            quitGUI.enabled = false;
        }
        else
        {
            dockWidth = loginSize.x + 102f;
            showQuitButton = true;
        }

        // The dock is shifted 6 px right and 8 px up, so part of its box lies past the screen's
        // right and top edges.
        dockRect = new Rect(Screen.width - dockWidth + 6, -8, dockWidth, 38);
        GUI.Box(dockRect, string.Empty);
        // Rects inside the group are relative to dockRect, so the x positions below are measured
        // from the dock's left edge.
        GUI.BeginGroup(dockRect);

        bool newLoginState = GUI.Toggle(new Rect(19, 16, loginSize.x, loginSize.y), loginState, loginText, "loginStyle");
        // A click on the login toggle only opens the login window, and only when that window is
        // not already enabled.
        if (newLoginState != loginState && loginWindow.enabled == false)
        {
            loginWindow.enabled = true;
        }
        GUI.skin = stdSkin;

        // show log icon
        Texture2D currentIcon;
        if (showLogWarning) {
            currentIcon = warningIcon;
        } else {
            currentIcon = greenCheckIcon;
        }
        // The toggle writes straight back to the static LogManager.showLog, so the log's
        // visibility is shared with any other code that reads it.
        LogManager.showLog = GUI.Toggle(new Rect(loginSize.x + 25, 11, 22, 22), 
                                       LogManager.showLog,
                                       (Texture)currentIcon,
                                       "subtleButton");
        
        // show fullscreen button
        if (GUI.Button(new Rect(loginSize.x + 47, 11, 22, 22), (Texture)maximizeIcon, "subtleButton")) {
            ToggleFullscreen();
        }
        
        // show quit button
        if (showQuitButton)
        {
            quitRect = new Rect(loginSize.x + 69, 11, 22, 22);
            if (GUI.Button(quitRect, redXIcon, "subtleButton"))
            {
                quitGUI.Show();
            }
        }
		
        GUI.EndGroup();
        
        // check for ESC key to show quit dialog
        if (Input.GetKey(KeyCode.Escape))
        {
            quitGUI.Show();
        }

		MouseOverGUI.CheckRectangle(dockRect);
	}
		
	private void ToggleFullscreen() {
        // Leaving fullscreen switches to a fixed 1024x768 window; entering fullscreen uses the
        // display's current resolution.
        if(Screen.fullScreen) {
            Screen.SetResolution(1024,768, false);
        } else {
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true); 
        }
	}
}
