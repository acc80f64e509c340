/*
 * Draws an animated pop-up info window with Unity's immediate-mode GUI, made of a main menu and
 * four pages for updates, about, legal text and settings. Update opens the window whenever the
 * component is enabled while hidden and shrinks it on a click outside it; ShrinkIn then disables
 * the component, so enabling it again is what reopens it. Each page keeps a GUIFadeVariables
 * record (color, slide offset, active flag) that OnGUI reads every frame, while coroutines animate
 * the window's scale and alpha or slide one page out as another slides in. The updates page drives
 * the state of an UpdateManager, and the settings page hosts combo boxes drawn by other scene
 * scripts found in Awake.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class DrawInfoWindow : MonoBehaviour
{
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI; the draw methods look styles up by name
    /// from it, so those styles have to exist in this skin.
    /// </summary>
    public GUISkin stdSkin;
    /// <summary>
    /// Starts at 10%, the same scale ShrinkIn animates to, so the first pop-out grows from the size
    /// a later shrink ends at.
    /// </summary>
    private Vector2 guiScaleVector = new Vector2(.1f, .1f);
    /// <summary>
    /// Pivot for ScaleAroundPivot; InterpolateGUIVariables sets it once at the start of each open
    /// or close animation.
    /// </summary>
    private Vector2 guiScalePos = Vector2.zero;
    /// <summary>
    /// Tint set as GUI.color before the window frame is drawn. Pages replace GUI.color with their
    /// own color, so only this alpha reaches them, copied in through ApplyGloblaAlpha.
    /// </summary>
    private Color globalGUIColor = new Color(1f, 1f, 1f, 1f); 
    public Vector2 offset = new Vector2();
    public Vector2 size = new Vector2();

    public Texture2D updateIcon;
    public Texture2D contactIcon;
    public Texture2D legalIcon;
    public Texture2D logo;
    /// <summary>
    /// Style for the icon-only button on the main menu that opens the settings page.
    /// </summary>
    public GUIStyle settings;

    private AnimationCurve scaleCurve;
    /// <summary>
    /// Screen-space window rect, rebuilt on every OnGUI call. Update reads the value from the last
    /// GUI pass for its click-outside test, which it only runs in the shown state, reached after
    /// the pop-out animation has run for several frames.
    /// </summary>
    private Rect actualWindowRect;
    /// <summary>
    /// Cycle is hidden, popping, shown, shrinking, hidden; the two moving states keep Update from
    /// starting another animation while one runs.
    /// </summary>
    enum GuiState { hidden, popping, shrinking, shown };
    private GuiState guiState = GuiState.hidden;
    /// <summary>
    /// Spinner state that DrawSpinner receives and returns each frame while the term list is
    /// loading.
    /// </summary>
    private float spinnerVal = 0;
    /// <summary>
    /// DrawLeftDock on the same GameObject; its x offset moves the window and pivot, and its title
    /// state is switched on and off with the window.
    /// </summary>
    DrawLeftDock leftDock;
    // other scripts needed
    SoftwareLanguage softwareLanguage;
    Quality quality;
    AudioInput audioInput;
    zSCore_Delegate stereoSettings; // if input is null then zSCore_Delegate is not in the scene.  If it is, then built-in version.
    GUIFadeVariables mainMenuVars;
    GUIFadeVariables updateGUIVars;
    GUIFadeVariables aboutGUIVars;
    GUIFadeVariables legalGUIVars;
    GUIFadeVariables settingsGUIVars;
    /// <summary>
    /// One scroll position shared by the about, legal and settings pages; only entering about or
    /// legal from the menu resets it to the top.
    /// </summary>
    Vector2 scrollPos = new Vector2();


    /// <summary>
    /// Maximum height for the layout buttons on the updates page.
    /// </summary>
    private int buttonHeight = 40;

    // objects in the scene needed
    UpdateManager updateManager;
    VideoCaptureManager_v2 videoCaptureManager;
    DrawSessionManager drawSessionManager;
    GUIUtilities guiUtil;

    /// <summary>
    /// Animation record for one page: its color including alpha, its current horizontal slide
    /// offset, whether it is drawn at all, and the off-screen offset it slides to when leaving.
    /// Draw methods return at once for an inactive page.
    /// </summary>
    private class GUIFadeVariables
    {
        public Color guiColor;
        public float xOffset;
        public bool isActive;
        public float outXPosition;

        /// <summary>
        /// An active page starts at offset 0; an inactive one is parked at its out position so a
        /// later slide starts from there.
        /// </summary>
        public GUIFadeVariables(Color myColor, bool active, float outPos)
        {
            guiColor = myColor;
            isActive = active;
            outXPosition = outPos;
            if (isActive)
            {
                xOffset = 0;
            }
            else
            {
                xOffset = outPos;
            }
        }

        /// <summary>
        /// Replaces only the alpha and keeps the color channels. Inactive pages also receive it but
        /// are not drawn until activated.
        /// </summary>
        public void ApplyGloblaAlpha(float globalAlpha)
        {
            guiColor.a = globalAlpha;
        }

        /// <summary>
        /// Snaps the page with no animation: opaque at offset 0 when active, transparent at its out
        /// position when not.
        /// </summary>
        public void SetActiveState(bool state)
        {
            isActive = state;
            if (isActive)
            {
                guiColor = new Color(1, 1, 1, 1);
                xOffset = 0;
            }
            else
            {
                guiColor = new Color(1, 1, 1, 0);
                xOffset = outXPosition;
            }
        }


    }

    /**
     * Public functions
     */ 
    public void HideInfoWindow()
    {
        // Starts the close animation whatever the current state is.
        StartCoroutine(ShrinkIn());
    }

    /**
     * Built-ins
     */
    private void Awake()
    {
        // Must find DrawLeftDock on this GameObject, since PopOut, ShrinkIn and OnGUI call it
        // directly.
        leftDock = GetComponent<DrawLeftDock>();
        // FindObjectOfType returns one loaded instance of the type. Only stereoSettings is tested
        // for null later; the other managers are used directly when their pages draw.
        updateManager = (UpdateManager)FindObjectOfType(typeof(UpdateManager));
        drawSessionManager = (DrawSessionManager)FindObjectOfType(typeof(DrawSessionManager));
        guiUtil = (GUIUtilities)FindObjectOfType(typeof(GUIUtilities));
        softwareLanguage = (SoftwareLanguage)FindObjectOfType(typeof(SoftwareLanguage));
        videoCaptureManager = (VideoCaptureManager_v2)FindObjectOfType(typeof(VideoCaptureManager_v2));
        quality = (Quality)FindObjectOfType(typeof(Quality));
        audioInput = (AudioInput)FindObjectOfType(typeof(AudioInput));
        stereoSettings = (zSCore_Delegate)FindObjectOfType(typeof(zSCore_Delegate));

        // The main menu leaves to the left (-100) and the pages arrive from the right (+100), so
        // going to a page moves both leftwards and returning moves both rightwards.
        mainMenuVars = new GUIFadeVariables(Color.white, true, -100);
        updateGUIVars = new GUIFadeVariables(new Color(1, 1, 1, 0), false, 100);
        aboutGUIVars = new GUIFadeVariables(new Color(1, 1, 1, 0), false, 100);
        legalGUIVars = new GUIFadeVariables(new Color(1, 1, 1, 0), false, 100);
        settingsGUIVars = new GUIFadeVariables(new Color(1, 1, 1, 0), false, 100);

        // Ease-in-out curve from (0,0) to (1,1), shared by every animation; it is slow at both
        // ends and gives 0.5 at the midpoint by symmetry.
        scaleCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
    }

    private void Start()
    {         
         
    }

    private void Update()
    {
        // Every route to hidden ends in ShrinkIn disabling the component, and Update runs only
        // while enabled, so hidden here means the component was just enabled. PopOut sets popping
        // before its first yield, so a second PopOut is never started the next frame.
        if (guiState == GuiState.hidden)
        {
            StartCoroutine(PopOut());
        }
        else if (guiState == GuiState.shown)
        {
            // A left click outside the window closes it; clicks inside are left to the window's
            // own controls.
            if (Input.GetMouseButtonDown(0) && !Utilities.MouseInGuiRect(actualWindowRect))
            {
                StartCoroutine(ShrinkIn());
            }
        }
    }


    IEnumerator PopOut()
    {
        // Opening always returns to the main menu: it is snapped active and every page is snapped
        // off, whichever page was showing when the window last closed.
        guiState = GuiState.popping;
        leftDock.SetTitleState(true);
        mainMenuVars.SetActiveState(true);
        updateGUIVars.SetActiveState(false);
        aboutGUIVars.SetActiveState(false);
        legalGUIVars.SetActiveState(false);
        settingsGUIVars.SetActiveState(false);

        // Shown is set only after the grow animation finishes, so clicks outside are ignored while
        // it plays.
        yield return StartCoroutine(InterpolateGUIVariables(Vector2.one, Color.white));
        guiState = GuiState.shown;
    }
    public IEnumerator ShrinkIn()
    {
        guiState = GuiState.shrinking;
        leftDock.SetTitleState(false);
        // Shrinks back to the 10% starting scale while fading to fully transparent.
        yield return StartCoroutine(InterpolateGUIVariables(new Vector2(.1f, .1f), new Color(1, 1, 1, 0)));
        guiState = GuiState.hidden;
        // Disabling stops Update and OnGUI calls, so the window disappears; some other script has
        // to enable the component to open it again.
        enabled = false;
    }

    /// <summary>
    /// Starts from the current scale and color, so an animation that follows an interrupted one
    /// continues from where it stopped.
    /// </summary>
    IEnumerator InterpolateGUIVariables(Vector2 finalSize, Color finalColor)
    {
        // this coroutine just interpolates between input and output guistate
        float time = 0f;
        float duration = 0.25f; // seconds
        // grab initial values
        Vector2 initialSize = guiScaleVector;
        Color initialColor = globalGUIColor;

        // 415 is 333 + 70 + 24/2 and 37 is 47 - 10, the top centre of the tick box drawn above the
        // window, so the window grows out of and shrinks into that tick; the dock offset is
        // sampled once per animation.
        guiScalePos = new Vector2(415 + leftDock.GetXOffset(), 37);

        // At 60 fps Time.deltaTime is about 0.0167, so the loop runs about 15 frames; percent is 0
        // on the first frame and stays below 1 inside the loop.
        while (time < duration)
        {
            float percent = time / duration;
            // scaling for the windows gui
            guiScaleVector = Vector2.Lerp(initialSize, finalSize, scaleCurve.Evaluate(percent));
            globalGUIColor = Color.Lerp(initialColor, finalColor, scaleCurve.Evaluate(percent));
            
            // Each page's alpha has to follow the window alpha because the page draw methods
            // replace GUI.color instead of multiplying it.
            mainMenuVars.ApplyGloblaAlpha(globalGUIColor.a);
            updateGUIVars.ApplyGloblaAlpha(globalGUIColor.a);
            aboutGUIVars.ApplyGloblaAlpha(globalGUIColor.a);
            legalGUIVars.ApplyGloblaAlpha(globalGUIColor.a);
            settingsGUIVars.ApplyGloblaAlpha(globalGUIColor.a);
            
            yield return null;
            time += Time.deltaTime;
        }
        // make sure it ends up at 100%
        guiScaleVector = finalSize;
        
    }

    /// <summary>
    /// Slides one page out and the other in over 0.25 seconds using the shared curve; both records
    /// stay active meanwhile, so both pages are drawn during the move.
    /// </summary>
    IEnumerator TransitionBetweenGUI(GUIFadeVariables fadeMeOut, GUIFadeVariables fadeMeIn)
    {
        float time = 0f;
        float duration = 0.25f; // seconds
        // grab initial values

        fadeMeIn.xOffset = fadeMeIn.outXPosition;
        // The incoming page is made transparent at its out position and active, so it is drawn
        // from the first frame of the slide.
        fadeMeIn.guiColor = new Color(1, 1, 1, 0);
        fadeMeIn.isActive = true;

        while (time < duration)
        {
            float percent = time / duration;
            // scaling for the windows gui
            fadeMeOut.xOffset = Mathf.Lerp(0, fadeMeOut.outXPosition, scaleCurve.Evaluate(percent));
            fadeMeOut.guiColor.a = Mathf.Lerp(1, 0, scaleCurve.Evaluate(percent));

            fadeMeIn.xOffset = Mathf.Lerp(fadeMeIn.outXPosition, 0, scaleCurve.Evaluate(percent));
            fadeMeIn.guiColor.a = Mathf.Lerp(0, 1, scaleCurve.Evaluate(percent));
            

            yield return null;
            time += Time.deltaTime;
        }
        // make sure it ends up at 100%
        fadeMeOut.guiColor = new Color(1, 1, 1, 0);
        // The loop stops short of 100%, so both pages are snapped to their end values; the
        // outgoing page is deactivated and is no longer drawn.
        fadeMeOut.xOffset = fadeMeOut.outXPosition;
        fadeMeOut.isActive = false;

        // The incoming page ends opaque and at rest, and remains active.
        fadeMeIn.guiColor = Color.white;
        fadeMeIn.xOffset = 0;

    }

    private void OnGUI()
    {
        GUI.skin = stdSkin;
        // GUI.depth orders this script's GUI against other scripts' OnGUI; a lower depth is drawn
        // on top.
        GUI.depth = 7;

        // Scales every control drawn later in this call around the pivot; at a scale of 0.1 the
        // whole window is a tenth of its size, centred on the tick.
        GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);
        
        GUI.color = globalGUIColor;
        /* Window Layout code -- I broke this into two pieces because controls inside an area cant be
         * shifted horizontally by modifying rect.x.   Seems like it is a limitation of GUILayout.  
         * In order to get consistent sliding behavior, we use GUILayout inside a box and use regular
         * GUI controls for elements that may need to shift horizontally
         * 
         */
        // this sets the window to screen coordinates.  Things drawn inside the window MUST be relative to it!
        actualWindowRect = new Rect(333+leftDock.GetXOffset(), 47, 532, 500);

        // Window background; its x follows the dock offset every frame.
        GUI.Box(actualWindowRect, "");
        // this is a hack to create something that looks 3d either left or right of the middle
        GUI.Box(new Rect(actualWindowRect.x + 70, actualWindowRect.y - 10, 24, 13), "", "box_upperTick");
       
        // Insets the content 10 pixels at left, right and top, giving 512 by 490 for a 532 by 500
        // window. Inside the group all page coordinates are relative to this rect's corner.
        Rect contentRect = new Rect(actualWindowRect.x + 10, actualWindowRect.y + 10, actualWindowRect.width - 20, actualWindowRect.height - 10);
        // anything in this box will be relative to contentRect coordinates
        // GUILayout elements can be statically sized for perfomance, but will not move on the screen
        // so any element that shifts, needs to be sized using GUI calls
        GUI.BeginGroup(contentRect);
        // All five are called every frame and each returns early unless its page is active, so
        // during a slide two pages draw. DrawUpdateGUI's inactive branch also resets update state
        // here.
        DrawMainMenu();
        DrawUpdateGUI();
        DrawAboutGUI();
        DrawLegalGUI();
        DrawSettingsGUI();

        GUI.EndGroup();

        // check if the mouse is over this gui
        MouseOverGUI.CheckRectangle(actualWindowRect);
    }

    void DrawMainMenu()
    {
        if (!mainMenuVars.isActive)
            return;
        // Replaces the window tint with the page's color, whose alpha carries both the window fade
        // and the page slide.
        GUI.color = mainMenuVars.guiColor;

        float xOffset = mainMenuVars.xOffset;
        
        // draw the logo
        GUI.DrawTexture(new Rect(5 + xOffset, 5, 502, 156), logo);

        // left of Logo
        GUILayout.BeginArea(new Rect(306, 66, 200, 73));
            // This layout area sits at a fixed spot, so the version text and links stay put while
            // the logo slides; each FlexibleSpace right-aligns its row, and the vertical one
            // pushes the links to the bottom of the area.
            GUILayout.BeginHorizontal();
                GUILayout.FlexibleSpace();
                GUILayout.Label("Version " + Version.GetCurrentVersionNumber(), "subtleText");
            GUILayout.EndHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginHorizontal();
                GUILayout.FlexibleSpace();
                if (GUILayout.Button("www.lumenlab.example", "hyperlink"))
                {
                    // Application.OpenURL hands the address to the system's default handler.
                    Application.OpenURL("http://www.lumenlab.example/index.php");
                }
            GUILayout.EndHorizontal();
            GUILayout.BeginHorizontal();
                GUILayout.FlexibleSpace();
                // Labels are fetched from CSTermManager by a numeric key and the current language,
                // with the English text passed alongside.
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4553, CSTermManager.currentLanguage, "Facebook"), "hyperlink"))
                {
                    Application.OpenURL("http://www.facebook.com/VellumWorks");
                }
            GUILayout.EndHorizontal();
            GUILayout.BeginHorizontal();
                GUILayout.FlexibleSpace();
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4554, CSTermManager.currentLanguage, "Twitter"), "hyperlink"))
                {
                    Application.OpenURL("http://twitter.com/#!/VellumWorks");
                }
            GUILayout.EndHorizontal();
        GUILayout.EndArea();

        // settings button on the right
        if (GUI.Button(new Rect(483, 146, 25, 24), "", settings))
        {
            // The settings page is reached only from this button on the main menu.
            StartCoroutine(TransitionBetweenGUI(mainMenuVars, settingsGUIVars));
        }

        // draw the stuff underneath logo
        GUI.BeginGroup(new Rect(xOffset, 147, 510, 336));

        // In the web player the whole updates block is drawn with GUI.enabled off, so its button
        // cannot be clicked; GUI.enabled is restored before the next block.
        if(PathManager.webPlayer)
           GUI.enabled = false;
        // update models
        GUI.BeginGroup(new Rect(0, 30, 510, 100), "", "blackButtonBG");
            // Coordinates here are relative to the 510 by 100 block group, which is itself inside
            // the group that slides with xOffset.
            GUI.DrawTexture(new Rect(20, 11, 46, 78), updateIcon);
            GUI.Label(new Rect(110, 15, 200, 30), CSTermManager.GetLabelFromFrameAndLanguage(4587, CSTermManager.currentLanguage, "Updates"), "Header1");
            GUI.Label(new Rect(110, 43, 400, 50), CSTermManager.GetLabelFromFrameAndLanguage(4588, CSTermManager.currentLanguage, "Click here to check for software and model updates"));

            // A transparent button the size of the whole block, drawn over the icon and labels,
            // makes the entire block clickable; its style supplies the outline.
            if (GUI.Button(new Rect(0, 0, 510, 100), "", "blackButtonStroke"))
            {
                StartCoroutine(TransitionBetweenGUI(mainMenuVars,  updateGUIVars));
            }
        GUI.EndGroup();


        if(PathManager.webPlayer)
            GUI.enabled = true;
        // support
        GUI.BeginGroup(new Rect(0, 132, 510, 100), "", "blackButtonBG");
            GUI.DrawTexture(new Rect(5, 12, 76, 76), contactIcon);
            GUI.Label(new Rect(110, 15, 200, 30), CSTermManager.GetLabelFromFrameAndLanguage(4589, CSTermManager.currentLanguage, "About"), "Header1");
            GUI.Label(new Rect(110, 43, 400, 50), CSTermManager.GetLabelFromFrameAndLanguage(4590, CSTermManager.currentLanguage, "Clicking here to learn more about Lumen Lab, how to contact us, and how to get support"));
            if (GUI.Button(new Rect(0, 0, 510, 100), "", "blackButtonStroke"))
            {
                // Resets the shared scroll position so the page opens at the top.
                scrollPos = new Vector2();
                StartCoroutine(TransitionBetweenGUI(mainMenuVars, aboutGUIVars));
            }
        GUI.EndGroup();

        // legal stuff
        GUI.BeginGroup(new Rect(0, 234, 510, 100), "", "blackButtonBG");
            GUI.DrawTexture(new Rect(15, 5, 65, 89), legalIcon);
            GUI.Label(new Rect(110, 15, 200, 30), CSTermManager.GetLabelFromFrameAndLanguage(4591, CSTermManager.currentLanguage, "Legal"), "Header1");
            GUI.Label(new Rect(110, 43, 400, 50), CSTermManager.GetLabelFromFrameAndLanguage(4592, CSTermManager.currentLanguage, "Click here to see the EULA"));
            if (GUI.Button(new Rect(0, 0, 510, 100), "", "blackButtonStroke"))
            {
                scrollPos = new Vector2();
                StartCoroutine(TransitionBetweenGUI(mainMenuVars, legalGUIVars));
            }
        GUI.EndGroup();

        GUI.EndGroup();
        // Restores white so the page alpha does not tint whatever is drawn next.
        GUI.color = Color.white;
    }

    void DrawUpdateGUI()
    {
        // This branch runs every frame while the window is open on any other page.
        if (!updateGUIVars.isActive)
        {
            // Any state except the two download states drops back to hidden with the error
            // cleared, so the next visit to the page starts a fresh check; running downloads keep
            // going and show their progress when the page is reopened.
            if (updateManager.currentUpdateState != UpdateManager.updateState.downloadingModels && updateManager.currentUpdateState != UpdateManager.updateState.downloadingInstaller)
            {
                updateManager.currentUpdateState = UpdateManager.updateState.hidden;
                updateManager.errorThrown = false;
            }
            return;
        }
        

        GUI.color = updateGUIVars.guiColor;

        float xOffset = updateGUIVars.xOffset;

        // Only the header slides with xOffset; the body below is a layout area at a fixed
        // position.
        GUI.BeginGroup(new Rect(xOffset, 0, actualWindowRect.width, actualWindowRect.height));

        // back button and title
        Vector2 size = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu")));
        // The button is sized with CalcSize of the translated text so it fits whatever language is
        // active.
        if (GUI.Button(new Rect(0, 0, size.x, size.y), CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu"), "backButton"))
        {
            StartCoroutine(TransitionBetweenGUI(updateGUIVars, mainMenuVars));
        }
        // The title spans the full width on the same row as the back button and is drawn after it.
        GUI.Label(new Rect(0, 0, actualWindowRect.width, size.y), CSTermManager.GetLabelFromFrameAndLanguage(4593, CSTermManager.currentLanguage, "Check for updates"), "title");

        GUI.EndGroup();

        // Body area 40 pixels below the header, 492 by 450 for the 532 by 500 window.
        GUILayout.BeginArea(new Rect(10, 40, actualWindowRect.width - 40, actualWindowRect.height -50));
        GUILayout.Space(10);
        // An error replaces every other state's content until the page is left, when the inactive
        // branch clears it.
        if (updateManager.errorThrown)
        {
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4612, CSTermManager.currentLanguage, "There was an error during the update process. Check the log for details."));
        }
        else
        {
            // State is set to checking before the check coroutine starts, so the next frame sees
            // checking and does not start a second check.
            if (updateManager.currentUpdateState == UpdateManager.updateState.hidden)
            {
                updateManager.currentUpdateState = UpdateManager.updateState.checking;
                StartCoroutine(updateManager.CheckForUpdates());
            }

            if (updateManager.currentUpdateState == UpdateManager.updateState.checking)
            {
                GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4594, CSTermManager.currentLanguage, "Checking for updates..."));
                Rect lastRect = GUILayoutUtility.GetLastRect();

                GUILayout.Space(30);
            }
            else if (updateManager.currentUpdateState == UpdateManager.updateState.showing)
            {
                // Sum of out-of-date data and model files.
                int numOutOfDate = updateManager.dataOutOfDate.Count + updateManager.modelsOutOfDate.Count;

                // The up-to-date message appears only when no files are out of date and the
                // installed version is current; otherwise the file section, the installer section,
                // or both are shown.
                if (numOutOfDate < 1 && !Version.GetOutOfDate())
                {
                    GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4613, CSTermManager.currentLanguage, "Everything is up to date."));
                    if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4611, CSTermManager.currentLanguage, "Okay"), GUILayout.MaxHeight(buttonHeight)))
                    {
                        StartCoroutine(ShrinkIn());
                    }
                }

                else
                {
                    // lots of little variations of this message
                    if (numOutOfDate > 0)
                    {
                        // For Arabic the three phrases are joined in reverse order and the counts
                        // are left out.
                        if (CSTermManager.currentLanguage == "Arabic")
                        {
                            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4597, CSTermManager.currentLanguage, "model files out of date.") + " " + CSTermManager.GetLabelFromFrameAndLanguage(4596, CSTermManager.currentLanguage, "data files out of date and") + " " + CSTermManager.GetLabelFromFrameAndLanguage(4595, CSTermManager.currentLanguage, "There are"));
                        }
                        else
                        {
                            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4595, CSTermManager.currentLanguage, "There are") + " " + updateManager.dataOutOfDate.Count + " " + CSTermManager.GetLabelFromFrameAndLanguage(4596, CSTermManager.currentLanguage, "data files out of date and") + " " + updateManager.modelsOutOfDate.Count + " " + CSTermManager.GetLabelFromFrameAndLanguage(4597, CSTermManager.currentLanguage, "model files out of date."));
                        }
                        GUILayout.Space(20);
                        // The download coroutine starts and the state moves to downloadingModels,
                        // a state the inactive-page reset leaves alone.
                        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4600, CSTermManager.currentLanguage, "Download All Content"), GUILayout.MaxHeight(buttonHeight)))
                        {
                            StartCoroutine(updateManager.DownloadAllContent());
                            updateManager.currentUpdateState = UpdateManager.updateState.downloadingModels;
                        }
                        // Note shown under the download button.
                        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4601, CSTermManager.currentLanguage, "All the models will be downloaded"));
                    }

                    // lots of little variations of this message
                    if (Version.GetOutOfDate())
                    {
                        GUILayout.Space(20);
                        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4602, CSTermManager.currentLanguage, "Download Latest Installer"), GUILayout.MaxHeight(buttonHeight)))
                        {
                            StartCoroutine(updateManager.DownloadLatestInstaller());
                            updateManager.currentUpdateState = UpdateManager.updateState.downloadingInstaller;
                        }
                        if (CSTermManager.currentLanguage == "Arabic")
                        {
                            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4605, CSTermManager.currentLanguage, "This button will download and the latest installer, close the program, and launch the new install process."));
                        }
                        else
                        {
                            // Other languages get the web version number placed between the
                            // translated phrases.
                            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4603, CSTermManager.currentLanguage, "Version") + " " + Version.GetWebVersionNumber() + " " + CSTermManager.GetLabelFromFrameAndLanguage(4604, CSTermManager.currentLanguage, "is available.") + " " + CSTermManager.GetLabelFromFrameAndLanguage(4605, CSTermManager.currentLanguage, "This button will download and the latest installer, close the program, and launch the new install process."));
                        }
                        GUILayout.Space(10);

                    }
                }
            }
            // A separate if instead of continuing the chain above, so a state set by a button
            // earlier in this same pass is drawn in this frame too.
            if (updateManager.currentUpdateState == UpdateManager.updateState.downloadingModels)
            {
                GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4606, CSTermManager.currentLanguage, "Downloading") + " " + updateManager.getCurrentDownloadFilename());
                Rect lastRect = GUILayoutUtility.GetLastRect();
                // The bars get explicit positions under the downloading label, 8 and 30 pixels
                // below its bottom, for the current file and the total; the 30-pixel spaces keep
                // the following buttons below them.
                guiUtil.DrawProgressBar(updateManager.getCurrentDownloadProgress(), new Vector2(lastRect.x, lastRect.y + lastRect.height + 8));                
                GUILayout.Space(30);
                guiUtil.DrawProgressBar(updateManager.getTotalDownloadProgress(), new Vector2(lastRect.x, lastRect.y + lastRect.height + 30));                
                GUILayout.Space(30);
                // Only the window closes; the download keeps its state, which the inactive-page
                // reset does not touch.
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4607, CSTermManager.currentLanguage, "Hide Window and keep downloading in background"), GUILayout.MaxHeight(buttonHeight)))
                {
                    StartCoroutine(ShrinkIn());
                }
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage, "Cancel"), GUILayout.MaxHeight(buttonHeight)))
                {
                    // The state that follows a cancel is left to UpdateManager.
                    updateManager.cancelDownloadAll();
                }
            }else if (updateManager.currentUpdateState == UpdateManager.updateState.downloadingInstaller)
            {
                // Shows the name returned by Version.GetCurrentPlatformInstaller as the file being
                // downloaded.
                GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4606, CSTermManager.currentLanguage, "Downloading") + " " + Version.GetCurrentPlatformInstaller());
                Rect lastRect = GUILayoutUtility.GetLastRect();
                guiUtil.DrawProgressBar(updateManager.getCurrentDownloadProgress(), new Vector2(lastRect.x, lastRect.y + lastRect.height + 8));
                GUILayout.Space(35);
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage, "Cancel"), GUILayout.MaxHeight(buttonHeight)))
                {
                    updateManager.cancelDownloadAll();
                }
            }else if (updateManager.currentUpdateState == UpdateManager.updateState.verifyRestart)
            {
                GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4608, CSTermManager.currentLanguage, "Download complete. Are you ready to close the program and run the installer?"));
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4609, CSTermManager.currentLanguage, "Yes, restart"), GUILayout.MaxHeight(buttonHeight)))
                {
                    // Hands the downloaded installer run and program exit to UpdateManager.
                    StartCoroutine(updateManager.RunInstallerAndClose());
                }
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4544, CSTermManager.currentLanguage, "Cancel"), GUILayout.MaxHeight(buttonHeight)))
                {
                    // Cancel closes the window, then puts the update state back to showing.
                    StartCoroutine(ShrinkInResetUpdate());
                }
            }else if (updateManager.currentUpdateState == UpdateManager.updateState.message)
            {
                // Shows UpdateManager's message followed by every file name in its error list.
                GUILayout.Label(updateManager.message);
                if (updateManager.filesErroredOut.Count > 0)
                {
                    GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4610, CSTermManager.currentLanguage, "The following files had errors:"));
                    foreach (string file in updateManager.filesErroredOut)
                    {
                        GUILayout.Label(file);
                    }
                }
                if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4611, CSTermManager.currentLanguage, "Okay"), GUILayout.MaxHeight(buttonHeight)))
                {
                    StartCoroutine(ShrinkInResetUpdate());
                }
            }
        }
        GUILayout.EndArea();       
        GUI.color = Color.white;
    }

    /// <summary>
    /// Waits for ShrinkIn to finish; disabling a MonoBehaviour does not stop its running
    /// coroutines, so the state is still set to showing afterwards. When the window next opens on
    /// the main menu, the inactive-page reset turns showing into hidden, and the updates page
    /// checks again.
    /// </summary>
    public IEnumerator ShrinkInResetUpdate()
    {
        yield return StartCoroutine(ShrinkIn());
        updateManager.currentUpdateState = UpdateManager.updateState.showing;
    }

    void DrawAboutGUI()
    {
        if (!aboutGUIVars.isActive)
            return;
       
        GUI.color = aboutGUIVars.guiColor;
        float xOffset = aboutGUIVars.xOffset;

        // The whole page is one layout area that slides with xOffset, 509 by 479 inside the 512 by
        // 490 content rect.
        GUILayout.BeginArea(new Rect(3 + xOffset, 3, 509, 479));

        GUILayout.BeginHorizontal();
        // The back button is fixed to its measured width so the flexible space in this row cannot
        // stretch it.
        Vector2 backSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu")));
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu"), "backButton", GUILayout.Width(backSize.x)))
        {
            StartCoroutine(TransitionBetweenGUI(aboutGUIVars, mainMenuVars));
        }
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4614, CSTermManager.currentLanguage, "About Lumen Lab"), "title");
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();

        // The vertical scrollbar is always shown.
        scrollPos = GUILayout.BeginScrollView(scrollPos, false, true);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4615, CSTermManager.currentLanguage, "Contact Us"), "title");
        GUILayout.Space(10);

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4616, CSTermManager.currentLanguage, "Vellum Works Corp."), "Header2");
        GUILayout.BeginHorizontal(); 
            // Each caption label is fixed to its measured width so the link button sits directly
            // after it.
            Vector2 size = stdSkin.GetStyle("label").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4617, CSTermManager.currentLanguage, "Sales Email: ")));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4617, CSTermManager.currentLanguage, "Sales Email: "), GUILayout.Width(size.x));
            if (GUILayout.Button("sales@vellumworks.example", "hyperlink"))
            {
                Application.OpenURL("mailto:sales@vellumworks.example");
            }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
            size = stdSkin.GetStyle("label").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4618, CSTermManager.currentLanguage, "Support Email: ")));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4618, CSTermManager.currentLanguage, "Support Email: "), GUILayout.Width(size.x));
            if (GUILayout.Button("support@vellumworks.example", "hyperlink"))
            {
                Application.OpenURL("mailto:support@vellumworks.example");
            }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
            size = stdSkin.GetStyle("label").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4619, CSTermManager.currentLanguage, "Support Page: ")));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4619, CSTermManager.currentLanguage, "Support Page: "), GUILayout.Width(size.x));
            if (GUILayout.Button("www.lumenlab.example/support.php", "hyperlink"))
            {
                Application.OpenURL("http://www.lumenlab.example/support.php");
            }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
        GUILayout.BeginHorizontal();
            size = stdSkin.GetStyle("label").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4620, CSTermManager.currentLanguage, "Websites: ")));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4620, CSTermManager.currentLanguage, "Websites: "), GUILayout.Width(size.x));
            if (GUILayout.Button("www.vellumworks.example", "hyperlink"))
            {
                Application.OpenURL("http://www.vellumworks.example");
            }
            GUILayout.Space(2);
            if (GUILayout.Button("www.lumenlab.example", "hyperlink"))
            {
                Application.OpenURL("http://www.lumenlab.example");
            }
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4621, CSTermManager.currentLanguage, "Phone: ") + " (555) 555-0100");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4622, CSTermManager.currentLanguage, "Fax: ") + " (555) 555-0101");
        GUILayout.Space(5);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4623, CSTermManager.currentLanguage, "Address"), "header3");
        GUILayout.Label("100 Example St.");
        GUILayout.Label("Springfield, ST 00000");
        GUILayout.Label("USA");

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4624, CSTermManager.currentLanguage, "About Us"), "title");
        // Arabic text is right-aligned by changing the skin's shared label style, which is why it
        // is set back to left at the end of the text.
        if (CSTermManager.currentLanguage == "Arabic")
        {
            GUI.skin.label.alignment = TextAnchor.UpperRight;
        }
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4625, CSTermManager.currentLanguage, "Vellum Works Corp. was founded in 2008. Our initial product, Vellum Works, was developed in response to a need in third world countries that have difficulty obtaining cadavers for medical training due to religious or cultural reasons. After our initial development, we partnered with market leader Orchard Press to transform the system into Orchard Interactive Atlas Powered by Vellum Works."));
        GUILayout.Space(5);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4626, CSTermManager.currentLanguage, "This award winning product has been adopted by several leading medical schools, including Northgate, Westbrook, Eastfield, and the University of Southport.Following the launch of Vellum Works, our company began development of a K-12 version of our software focused on providing virtual dissections, such as our Frog and Fetal Pig modules. Other human anatomical systems were harvested from the Vellum Works product, but encapsulated in more simplified system-specific presentations. Now, the product has grown to include immersive, interactive modules covering human anatomy, zoology, botany, microbiology, earth science, astronomy, chemistry, and mechanical engineering. Our unique and intuitive user interface centers the attention of learners on the content, and provides an unparalleled experience for students to observe and understand subtle and complex variations of spatial relationships that are vital for scientific understanding."));
        GUILayout.Space(5);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4627, CSTermManager.currentLanguage, "The Lumen Lab 3D product was launched at the National Educational Computing Conference exposition sponsored by the International Society for Technology in Education in 2010. At the time, the product contained 25 models. In less than two years, the product has grown to include more than 150 interactive modules and, based on the enthusiastic feedback we have gained from our customers and educational partners, we anticipate many major developments ahead."));
        // Restores left alignment before any other label in this or another page is drawn.
        GUI.skin.label.alignment = TextAnchor.UpperLeft;
        GUILayout.FlexibleSpace();
        GUILayout.EndScrollView();
        GUILayout.EndArea();

        GUI.color = Color.white;
    }

    void DrawLegalGUI()
    {
        if (!legalGUIVars.isActive)
            return;

        GUI.color = legalGUIVars.guiColor;
        float xOffset = legalGUIVars.xOffset;

        GUILayout.BeginArea(new Rect(3 + xOffset, 3, 509, 479));

        GUILayout.BeginHorizontal();
        Vector2 backSize = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu")));
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu"), "backButton", GUILayout.Width(backSize.x)))
        {
            StartCoroutine(TransitionBetweenGUI(legalGUIVars, mainMenuVars));
        }
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4591, CSTermManager.currentLanguage, "Legal"), "title");
        GUILayout.FlexibleSpace();
        GUILayout.EndHorizontal();

        scrollPos = GUILayout.BeginScrollView(scrollPos, false, true);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4628, CSTermManager.currentLanguage, "Vellum Works, Inc. End User License Agreement"), "title");
        GUILayout.Space(10);
        // Right alignment for Arabic on the shared label style, undone after EndArea below.
        if (CSTermManager.currentLanguage == "Arabic") {
            GUI.skin.label.alignment = TextAnchor.UpperRight;
        }
        
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4629, CSTermManager.currentLanguage, "READ THE FOLLOWING TERMS AND CONDITIONS CAREFULLY"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4630, CSTermManager.currentLanguage, "1) LICENSE"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4631, CSTermManager.currentLanguage, "In this license agreement (''License Agreement''), you, the owner/purchaser of license rights granted by this Agreement"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4632, CSTermManager.currentLanguage, "2) Ownership"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4633, CSTermManager.currentLanguage, "All rights to and in the Licensed Product"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4634, CSTermManager.currentLanguage, "3) Term. "), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4635, CSTermManager.currentLanguage, "This License Agreement is effective until terminated."));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4636, CSTermManager.currentLanguage, "4) Restrictions On Transfer"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4637, CSTermManager.currentLanguage, "Licensee may transfer the Software and this License Agreement to another party only if "));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4638, CSTermManager.currentLanguage, "5) Restrictions on Use"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4639, CSTermManager.currentLanguage, "The Software is delivered in object code only. Licensee shall not adapt, alter,"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4640, CSTermManager.currentLanguage, "6) Limited Warranty"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4641, CSTermManager.currentLanguage, "Licensor does not warrant that the functions contained in the Licensed Product will "));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4642, CSTermManager.currentLanguage, "EXCEPT AS PROVIDED ABOVE, THE LICENSED PRODUCT IS PROVIDED ''AS IS, WITH ALL FAULTS"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4643, CSTermManager.currentLanguage, "Some states do not allow the exclusion of implied warranties, so the above exclusion may "));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4644, CSTermManager.currentLanguage, "7) Limitation Of Liability"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4645, CSTermManager.currentLanguage, "LICENSOR'S SOLE OBLIGATION OR LIABILITY UNDER THIS AGREEMENT IS THE REPLACEMENT"));
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4646, CSTermManager.currentLanguage, "8) General"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4647, CSTermManager.currentLanguage, "This Agreement is governed by and interpreted under the substantive and procedural laws"));
        GUILayout.FlexibleSpace();
        GUILayout.EndScrollView();

        GUILayout.EndArea();
        // Resets the shared label alignment so right alignment set for Arabic does not carry into
        // other pages.
        GUI.skin.label.alignment = TextAnchor.UpperLeft;
        GUI.color = Color.white;
    }

    void DrawSettingsGUI()
    {
        if (!settingsGUIVars.isActive)
            return;

        GUI.color = settingsGUIVars.guiColor;
        float xOffset = settingsGUIVars.xOffset;

        // Only the header group slides with xOffset, as on the updates page.
        GUI.BeginGroup(new Rect(xOffset, 0, actualWindowRect.width, actualWindowRect.height));

        // back button and title
        Vector2 size = stdSkin.GetStyle("backButton").CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu")));
        if (GUI.Button(new Rect(0, 0, size.x, size.y), CSTermManager.GetLabelFromFrameAndLanguage(4555, CSTermManager.currentLanguage, "Main Menu"), "backButton"))
        {
            StartCoroutine(TransitionBetweenGUI(settingsGUIVars, mainMenuVars));
        }
        GUI.Label(new Rect(0, 0, actualWindowRect.width, size.y), CSTermManager.GetLabelFromFrameAndLanguage(4557, CSTermManager.currentLanguage, "Settings/Advanced Features"), "title");
        
        GUI.EndGroup();

        // Body area fixed at (5, 40), 507 by 440 for the 532 by 500 window.
        GUILayout.BeginArea(new Rect(5, 40, actualWindowRect.width - 25, actualWindowRect.height - 60));
        
        scrollPos = GUILayout.BeginScrollView(scrollPos, false, true);

        GUILayout.Space(10);
        // Label widths are measured now so the combo boxes drawn at the end of the scroll view can
        // be placed just right of these labels.
        Vector2 langSize = GUI.skin.label.CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4558, CSTermManager.currentLanguage, "Language: ")));
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4558, CSTermManager.currentLanguage, "Language: "), "Header2");
        // Blank rows under the language label leave room for its combo box.
        GUILayout.Space(20);
        GUILayout.Space(10);
        Vector2 qualitySize = GUI.skin.label.CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4575, CSTermManager.currentLanguage, "Quality Level: ")));
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4575, CSTermManager.currentLanguage, "Quality Level: "), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4582, CSTermManager.currentLanguage, "The level of graphical quality that is rendered. Higher quality comes at the expense of framerate. If the software feels sluggish, try lowering the quality setting."));
        GUILayout.Space(20);

        GUI.skin.label.alignment = TextAnchor.UpperLeft;
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4583, CSTermManager.currentLanguage, "Video Capture"), "Header2");
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4584, CSTermManager.currentLanguage, "Create an AVI video of your screen. Controls will be located at the bottom of the Presenter window."));
        // A copy of the skin's toggle style with a larger font, built every frame and also used
        // for the VR toggle.
        GUIStyle bigToggleStyle = new GUIStyle(GUI.skin.toggle);
        bigToggleStyle.fontSize = 14;
        GUI.skin.label.alignment = TextAnchor.UpperLeft;

        // The toggle both shows and sets the capture manager's videoCaptureOn flag.
        videoCaptureManager.videoCaptureOn = GUILayout.Toggle(videoCaptureManager.videoCaptureOn, CSTermManager.GetLabelFromFrameAndLanguage(4585, CSTermManager.currentLanguage, "Enable Video Capture"), bigToggleStyle);
        
        // The component state and saved preference are changed only when they disagree with the
        // toggle, so PlayerPrefs is written once per change instead of every frame.
        if (videoCaptureManager.videoCaptureOn && !videoCaptureManager.enabled)
        {
            videoCaptureManager.enabled = true;
            PlayerPrefs.SetInt("videoCaptureEnabled", 1);
        }else if (!videoCaptureManager.videoCaptureOn && videoCaptureManager.enabled)
        {
            videoCaptureManager.enabled = false;
            PlayerPrefs.SetInt("videoCaptureEnabled", 0);
        }
        if(videoCaptureManager.videoCaptureOn)
        {   
            GUILayout.BeginHorizontal();
            // Empty 43-pixel label indents the caption to line up under the checkbox.
            GUILayout.Label("", GUILayout.Width(43));  // Width set to checkbox size which I dont know how to get
            Vector2 audioSize = GUI.skin.label.CalcSize(new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4586, CSTermManager.currentLanguage, "Audio Input Device: ")));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4586, CSTermManager.currentLanguage, "Audio Input Device: "));
            GUILayout.EndHorizontal();
            GUILayout.Space(20);

            Rect lastRect = GUILayoutUtility.GetLastRect();
            // x is the measured caption width plus 55, which covers the 43-pixel indent and a
            // small gap; y is taken from the last laid-out rect, moved up by its height plus 2.
            audioInput.DrawAudioInputComboBox(new Vector2(audioSize.x + 55, lastRect.y - lastRect.height - 2));
        }
        else
        {
            GUILayout.Space(20);
        }


        // virtual reality / stereo features
        GUI.enabled = false;
        // The VR block is laid out only when a zSCore_Delegate was found in Awake, and is drawn
        // with GUI.enabled off.
        if (stereoSettings != null)
        {
            if (!stereoSettings.vrIsAvailable)
            {
                GUI.enabled = false;
            }
            GUILayout.Label("Virtual Reality", "Header2");
            GUILayout.Label("Stereoscopic VR will work with compatible quad buffer video cards.");
            bool oldStereoState = true;
            oldStereoState = GUILayout.Toggle(oldStereoState, "Enable VR", bigToggleStyle);
            GUI.enabled = true;
        }

        // Controls after the VR block, including the combo boxes, are enabled regardless of the VR
        // branch.
        GUI.enabled = true;


        // The combo boxes are drawn last inside the scroll view, at explicit positions in
        // scroll-content space, so they draw over the content laid out above; y values 69 and 12
        // line up with the quality and language label rows.
        quality.DrawQualityComboBox(new Vector2(qualitySize.x + 47, 69));
        // The language combo box appears only once CSTermManager reports its term list ready;
        // until then a spinner is drawn in its place.
        if (CSTermManager.termListIsReady)
        {
            
            softwareLanguage.DrawSoftwareLanguageComboBox(new Vector2(langSize.x + 35, 12));
            
        }
        else
        {
            // The returned spinner value is stored and passed back next frame to keep the
            // animation going.
            spinnerVal = CSGUIWidgets.DrawSpinner(new Vector2(115, 12), spinnerVal, "Waiting for term list...");
        }

        
        // we have to force this to the bottom for reasons I don't understand
        GUILayout.FlexibleSpace();
        // Closes the scroll view opened above before the layout area ends.
        GUILayout.EndScrollView();

        GUILayout.EndArea();

        GUI.color = Color.white;
    }
}
