/*
 * Draws an immediate-mode dock on the left of the screen that slides between a hidden x of -150
 * and a shown x of -20. MoveInterface animates that slide along an animation curve. Each frame,
 * Update sorts the tool manager's visible buttons into camera, dissect and label lists. OnGUI then
 * draws the dock inside a group shifted by guiXPos and stacks the three tool sections with a
 * running y position. It also draws the session and title toggles and the presenter GUI, shows
 * delayed tooltips and flags the mouse as over the GUI. Start must run first, because it fetches
 * the sibling components and the ToolManager_v2 the other methods use.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CSToolManager;

public class DrawLeftDock : MonoBehaviour
{
    public GUISkin dockSkin;
    public GUISkin standardSkin;
    public Texture2D newSlideIcon;
    public Texture2D clearSlidesIcon;
    public Texture2D playPresentationIcon;

    public AnimationCurve movementCrv;

    public Vector2 offset;
    public Vector2 size;

    private bool playBtnState;
    private bool clearBtnSate;

    /// <summary>
    /// Horizontal offset of the whole dock group, starting at the hidden position -150 to match
    /// _presenterIsShown being false.
    /// </summary>
    private float guiXPos = -150;
    private bool _presenterIsShown;
    public bool presenterIsShown { get { return _presenterIsShown; } set { _presenterIsShown = value; } }

    private bool _inTranstion;
    public bool inTranstion { get { return _inTranstion; } set { _inTranstion = value; } }

    private bool greenBallState;
    private bool titleBtnState;

    private DrawInfoWindow infoWindow;
    private DrawSessionManager sessionManagerWindow;
    private DrawPresenterGUI presenterGUI;
    private ToolTipManager toolTipManager;
    private ToolManager_v2 toolManager;

    private List<StandardToolButton> cameraButtons = new List<StandardToolButton>();
    private List<StandardToolButton> dissectButtons = new List<StandardToolButton>();
    private List<StandardToolButton> labelButtons = new List<StandardToolButton>();

    public void SetTitleState(bool state)
    {
        titleBtnState = state;
    }

    public void SetSessionManagerState(bool state)
    {
        greenBallState = state;
    }

    public float GetXOffset()
    {
        return guiXPos;
    }

    /// <summary>
    /// Starts a slide only when the dock is shown and no slide is running, so calling it while
    /// hidden or mid-animation does nothing.
    /// </summary>
    public void HidePresenter()
    {
        if ((!_presenterIsShown || _inTranstion))
            return;

        StartCoroutine(MoveInterface());
    }

    /// <summary>
    /// Each call flips the dock between shown and hidden, and any call made while a slide is
    /// running ends at once.
    /// </summary>
    public IEnumerator MoveInterface()
    {
        if (_inTranstion)
        {
            yield break;
        }

        _inTranstion = true;

        float finalPos = -20;
        if (_presenterIsShown)
            finalPos = -150;
        // The flag is flipped before the animation, so during the slide presenterIsShown already
        // reports the target state.
        _presenterIsShown = !_presenterIsShown;


        float initialPos = guiXPos;

        float duration = 0.6f;    //0.6s
        float passedTime = 0f;


        while (passedTime < duration)
        {
            passedTime += Time.deltaTime;
            float percent = passedTime / duration;

            // With a linear curve, going from -150 to -20 at percent 0.5 gives -150 + 0.5 * 130 =
            // -85.
            guiXPos = initialPos + movementCrv.Evaluate(percent) * (finalPos - initialPos);

            yield return null;
        }
        // The last frame can overshoot the duration, so the position is snapped to the exact
        // target.
        guiXPos = finalPos;
        _inTranstion = false;

    }

    private void Start()
    {
        infoWindow = GetComponent<DrawInfoWindow>();
        sessionManagerWindow = GetComponent<DrawSessionManager>();
        presenterGUI = GetComponent<DrawPresenterGUI>();
        toolTipManager = transform.root.GetComponent<ToolTipManager>();
        toolManager = (ToolManager_v2)FindObjectOfType(typeof(ToolManager_v2));

        previousMousePos = Input.mousePosition;
    }



    /// <summary>
    /// The lists are rebuilt from scratch each frame, so hiding or unhiding a button in the tool
    /// manager shows up on the next frame. Buttons outside the three categories are dropped.
    /// </summary>
    private void Update()
    {
        //build our reduced lists
        cameraButtons.Clear();
        dissectButtons.Clear();
        labelButtons.Clear();

        foreach (var button in toolManager.buttonList)
        {
            if (button.isHidden)
                continue;

            switch (button.toolCatagory)
            {
                case StandardToolButton.ToolCatagory.camera:
                    cameraButtons.Add(button);
                    break;
                case StandardToolButton.ToolCatagory.dissect:
                    dissectButtons.Add(button);
                    break;
                case StandardToolButton.ToolCatagory.label:
                    labelButtons.Add(button);
                    break;
            }
        }
    }

    private void OnGUI()
    {
        GUI.skin = dockSkin;
        GUI.depth = 10;

        // Every rect inside this group is relative to guiXPos, so the whole dock moves when the
        // coroutine changes that offset.
        GUI.BeginGroup(new Rect(guiXPos, 0, 512, Screen.height));


        //master groups
        GUI.Box(new Rect(0, 0, 145, Screen.height), string.Empty);
        GUI.Box(new Rect(20, 87, 125, Screen.height - 87), string.Empty);
        GUI.Box(new Rect(20, 0, 164, 96), string.Empty, "UpperLeft");
        GUI.Box(new Rect(184, 0, 171, 42), string.Empty, "UpperCenter");
        GUI.Box(new Rect(355, 0, 157, 42), string.Empty, "UpperRight");

        //tools
        float yPos = 96;
        yPos = DrawCameraTools(yPos);
        yPos = DrawDissectTools(yPos);
        yPos = DrawLabelTools(yPos);


        //Session Manager toggle
        var temp = GUI.Toggle(new Rect(291 - 0, 2, 45, 45), greenBallState, string.Empty, "GreenBall");
        // The stored state follows the toggle, but only switching it on touches the window by
        // enabling it.
        if (temp != greenBallState)
        {
            greenBallState = temp;

            //toggle the sessionManager
            if (temp == true)
            {
                sessionManagerWindow.enabled = true;
            }

        }

        //Title button
        temp = GUI.Toggle(new Rect(346 - 0, 10, 145, 31), titleBtnState, string.Empty, "TitleBtn");
        // titleBtnState is not changed here; it is set from outside through SetTitleState. A click
        // only enables the info window when it is not already open.
        if (temp != titleBtnState && !infoWindow.enabled)
        {
            //open the title toggle
            infoWindow.enabled = true;
        }

        presenterGUI.PresenterGUI();



        GUI.EndGroup();

        HandleToolTip();

        //Mouse over detection
        Vector2 mousePos = new Vector2(Input.mousePosition.x - guiXPos, Screen.height - Input.mousePosition.y);


        if (mousePos.x <= 145.0f //visiable part of the main dock
            || new Rect(145, 0, 50, 645).Contains(mousePos) //the tool dock
            || new Rect(195, 0, 317, 46).Contains(mousePos) //the top hairs
            )
        {
            // This only ever sets the flag to true; nothing here clears it.
            MouseOverGUI.mouseOverGUI = true;
        }
    }

    //tooltip variables
    private string previousFrameTooltip = string.Empty;
    float stillMouseChrono = 0.0f;
    private Vector2 previousMousePos;
    /// <summary>
    /// Shows a tooltip only after the same GUI.tooltip string has stayed unchanged for at least 0.5
    /// seconds of accumulated delta time.
    /// </summary>
    void HandleToolTip()
    {
        GUI.skin = standardSkin;
        //get the current ToolTip
        string currentToolTip = GUI.tooltip;

        // An empty tooltip returns before the timer or the stored string are touched.
        if (currentToolTip.Length == 0)
            return;

        //track still mouse
        if (currentToolTip == previousFrameTooltip)
        {
            stillMouseChrono += Time.deltaTime;
        }
        else
        {
            stillMouseChrono = 0.0f;
        }
        previousFrameTooltip = currentToolTip;

        if (stillMouseChrono < 0.5f)
            return;

        Debug.Log(currentToolTip);

        //are there matching tooltips for our tool buttons
        StandardToolButton button;
        // Tool buttons are looked up by their tooltip string. Their tooltip is placed 5 px right
        // and 27 px below the button's absolute position.
        if (toolManager.buttons.TryGetValue(currentToolTip, out button))
        {
            toolTipManager.ShowToolTip(button.toolName, new Vector2(button.GetAbsPos().x + 5, button.GetAbsPos().y + 27), true);
        }
        else if (currentToolTip == "addSlide")
        {
            toolTipManager.ShowToolTip("addSlide", new Vector2(guiXPos + 33, 65), true);
        }
        else if (currentToolTip == "clearSlides")
        {
            toolTipManager.ShowToolTip("clearSlides", new Vector2(guiXPos + 70, 65), true);
        }
        else if (currentToolTip == "playSlides")
        {
            toolTipManager.ShowToolTip("playSlides", new Vector2(guiXPos + 105, 65), true);
        }
        else if (currentToolTip == "startRecord")
        {
            toolTipManager.ShowToolTip("startRecord", new Vector2(guiXPos + 33, Screen.height - 59), false);
        }
        else if (currentToolTip == "stopRecord")
        {
            toolTipManager.ShowToolTip("stopRecord", new Vector2(guiXPos + 33, Screen.height - 59), false);
        }
        else if (currentToolTip == "turnMicOff")
        {
            toolTipManager.ShowToolTip("turnMicOff", new Vector2(guiXPos + 70, Screen.height - 59), false);
        }
        else if (currentToolTip == "turnMicOn")
        {
            toolTipManager.ShowToolTip("turnMicOn", new Vector2(guiXPos + 70, Screen.height - 59), false);
        }
        else if (currentToolTip == "videoFolder")
        {
            toolTipManager.ShowToolTip("videoFolder", new Vector2(guiXPos + 105, Screen.height - 59), false);
        }

    }

    //for debug purposes. we can draw all tools in one shot instead of spliting them up into there 3 different regions
    void DrawTools()
    {
        foreach (var button in toolManager.buttonList)
        {
            button.DrawButton();
        }
    }

    /// <summary>
    /// Draws the first button 33 px above yPos, inside the box drawn just before this section.
    /// Middle buttons get one 36 px ButtonDock box each. The last button goes in a closing box: a
    /// 47 px bottom cap if no later section has buttons, otherwise an 88 px joiner that also holds
    /// the next section's first button.
    /// </summary>
    float DrawCameraTools(float yPos)
    {
        // An empty section returns yPos unchanged, so the next section starts where this one would
        // have.
        if (cameraButtons.Count == 0)
            return yPos;

        cameraButtons[0].DrawButton(new Vector2(144, yPos) + new Vector2(13, -33));

        // Covers indices 1 to Count - 2. Example: starting at 96 with three buttons and dissect
        // tools present, button 0 is at (157, 63) and button 1 at (157, 98). yPos becomes 132, and
        // button 2 sits in a joiner at 132, returning 220.
        for (int i = 1; i < cameraButtons.Count - 1; i++)
        {

            GUI.Box(new Rect(144, yPos, 40, 36), string.Empty, "ButtonDock");
            cameraButtons[i].DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 36;
        }

        if (dissectButtons.Count == 0 && labelButtons.Count == 0)
        {
            GUI.Box(new Rect(144, yPos, 40, 47), string.Empty, "ButtonDock_Bottom");
            // With one button, the closing box is drawn empty because that button was already
            // drawn as the first.
            if (cameraButtons.Count > 1)
                cameraButtons.Last().DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 47;
        }
        else
        {
            GUI.Box(new Rect(144, yPos, 40, 88), string.Empty, "ButtonDock_Joiner");
            if (cameraButtons.Count > 1)
                cameraButtons.Last().DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 88;
        }

        return yPos;
    }

    /// <summary>
    /// Same layout as the camera section, but only label buttons decide between the bottom cap and
    /// the joiner.
    /// </summary>
    float DrawDissectTools(float yPos)
    {
        if (dissectButtons.Count == 0)
            return yPos;

        dissectButtons[0].DrawButton(new Vector2(144, yPos) + new Vector2(13, -33));

        for (int i = 1; i < dissectButtons.Count - 1; i++)
        {

            GUI.Box(new Rect(144, yPos, 40, 36), string.Empty, "ButtonDock");
            dissectButtons[i].DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 36;
        }

        if (labelButtons.Count == 0)
        {
            GUI.Box(new Rect(144, yPos, 40, 47), string.Empty, "ButtonDock_Bottom");
            if (dissectButtons.Count > 1)
                dissectButtons.Last().DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 47;
        }
        else
        {
            GUI.Box(new Rect(144, yPos, 40, 88), string.Empty, "ButtonDock_Joiner");
            if (dissectButtons.Count > 1)
                dissectButtons.Last().DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 88;
        }

        return yPos;
    }

    /// <summary>
    /// As the last section, it always closes with the 47 px bottom cap.
    /// </summary>
    float DrawLabelTools(float yPos)
    {
        if (labelButtons.Count == 0)
            return yPos;

        labelButtons[0].DrawButton(new Vector2(144, yPos) + new Vector2(13, -33));

        for (int i = 1; i < labelButtons.Count - 1; i++)
        {

            GUI.Box(new Rect(144, yPos, 40, 36), string.Empty, "ButtonDock");
            labelButtons[i].DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
            yPos += 36;
        }

        GUI.Box(new Rect(144, yPos, 40, 47), string.Empty, "ButtonDock_Bottom");
        if (labelButtons.Count > 1)
            labelButtons.Last().DrawButton(new Vector2(144, yPos) + new Vector2(13, 2));
        yPos += 47;

        return yPos;
    }

    /// <summary>
    /// Returns the same value as GetXOffset.
    /// </summary>
    public float getGuiXPos()
    {
        return guiXPos;
    }
}
