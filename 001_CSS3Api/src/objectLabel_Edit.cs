/*
 * Runs a Unity GUI panel for renaming the label of a scene object in the current language. When
 * the component is enabled, it puts a window beside the "label" toolbar button, scales it in, and
 * watches for clicks outside it; such a click scales it out and disables the component. The
 * pointer button starts a coroutine that raycasts on the next mouse click. It then reuses the
 * session's custom label for that object name and language, or creates one from the object's
 * ObjectLabel and adds it to the session. The text field writes into that shared CustomLabel
 * instance, so edits land in the session list directly.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

public class objectLabel_Edit : MonoBehaviour {
    public GUISkin masterGuiSkin;
    public GUIStyle pointerIcon;
    Rect windowRect = new Rect(0, 0, 100, 100);
    Rect tickRect = new Rect(0, 0, 30, 30);
    Rect pointerRect = new Rect(154, 18, 32, 32);

    /// <summary>
    /// Starts at 0.1 so the window is drawn shrunk until FadeIn scales it up; FadeOut sets it back
    /// to this value.
    /// </summary>
    Vector2 guiScaleVector = new Vector2(.1f, .1f);
    Vector2 guiScalePos = new Vector2(0, 0);
    AnimationCurve fadeInCurve, fadeOutCurve;
    ToolManager_v2 toolManagerV2;
    ObjectLabel_2d labels;
    ListByName_GUI listByName;

    Vector2 buttonPos;
    bool showWindow, currentlySelecting, mouseOverObject;
    CustomLabel currentCustomLabel = new CustomLabel();
    GameObject selectedGO;
    SessionManager sessionManager;

    /// <summary>
    /// Needs a ListByName_GUI in the scene, because its fade curves are read here so both panels
    /// use the same animation.
    /// </summary>
    void Awake() {
        toolManagerV2 = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
        labels = FindObjectOfType(typeof(ObjectLabel_2d)) as ObjectLabel_2d;
        listByName = FindObjectOfType(typeof(ListByName_GUI)) as ListByName_GUI;
        sessionManager = (SessionManager)FindObjectOfType(typeof(SessionManager));

        fadeInCurve = listByName.fadeInCurve;
        fadeOutCurve = listByName.fadeOutCurve;
    }

    void Start() {
    }

    void Update() {
    }

    /// <summary>
    /// Clears the selection state each time the panel opens. For example, a button at (100, 50)
    /// places a 200x110 window at (145, 46).
    /// </summary>
    void OnEnable() {
        if (listByName.showList) listByName.HideNameList();
        buttonPos = toolManagerV2.GetButtonByName("label").GetAbsPos();
        windowRect = new Rect(buttonPos.x + 45, buttonPos.y - 4f, 200, 110);
        StartCoroutine(FadeIn());
        currentlySelecting = false;
        selectedGO = null;
        currentCustomLabel = new CustomLabel();
        StartCoroutine(CheckMouseClicks());
    }

    void OnGUI() {
        if (showWindow) {
            GUI.skin = masterGuiSkin;
            // Scales around a point just left of the window's top edge, so the fade grows and
            // shrinks the window from there.
            GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);
            drawEditLabelsWindow();
            MouseOverGUI.CheckRectangle(windowRect);
        }
    }

    void drawEditLabelsWindow() {
        // With the button at x 100, the tick sits at x 135, between the button and the window at x
        // 145.
        tickRect.x = buttonPos.x + 35;
        tickRect.y = buttonPos.y + 7;
        GUI.Box(windowRect, string.Empty);
        GUI.Box(tickRect, string.Empty, "box_leftTick");

        GUILayout.BeginArea(new Rect(windowRect.x + 6f, windowRect.y + 6f, windowRect.width - 12f, windowRect.height - 12f));
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4671, CSTermManager.currentLanguage, "Edit Labels"), "header4");
        if (!currentlySelecting) {
            if (GUI.Button(pointerRect, string.Empty, pointerIcon)) {
                StartCoroutine(SelectObject());
            }
        }

        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4672, CSTermManager.currentLanguage, "Select an object to edit:"));
        // The text field and restore button stay disabled until an object is picked; GUI.enabled
        // is reset below so later controls are unaffected.
        if (selectedGO == null) {
            GUI.enabled = false;
        }

        // After a pick, this object is the same instance held in the session's customLabels, so
        // typing updates the session entry.
        currentCustomLabel.customLabel = GUILayout.TextField(currentCustomLabel.customLabel);
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4673, CSTermManager.currentLanguage, "Restore to default"))) {
            currentCustomLabel.customLabel = currentCustomLabel.originalLabel;
        }

        GUI.enabled = true;
        GUILayout.FlexibleSpace();
        GUILayout.EndArea();

        if (currentlySelecting) {
            DrawHandSelector();
        }
    }

    /// <summary>
    /// Fades the window in
    /// </summary>
    IEnumerator FadeIn() {
        // Time advances after the yield, so the first frame uses the curve at 0. The scale is
        // forced to one at the end whatever the curve's last value.
        float time = 0f;
        float duration = 0.2f;

        showWindow = true;
        guiScalePos = new Vector2(windowRect.x - 10f, windowRect.y + 24f);
        while (time < duration) {
            float percent = time / duration;
            float val = fadeInCurve.Evaluate(percent);

            guiScaleVector = val * Vector2.one;

            yield return null;

            time += Time.deltaTime;
        }
        guiScaleVector = Vector2.one;
    }

    IEnumerator FadeOut() {
        float time = 0f;
        float duration = 0.15f;

        // The window stays visible for the whole shrink and is hidden only when the curve
        // finishes.
        showWindow = true;
        guiScalePos = new Vector2(windowRect.x - 10f, windowRect.y + 24f);
        while (time < duration) {
            float percent = time / duration;
            float val = fadeOutCurve.Evaluate(percent);

            guiScaleVector = (val * Vector2.one);

            yield return null;

            time += Time.deltaTime;
        }
        guiScaleVector = new Vector2(.1f, .1f);

        showWindow = false;
        // Disabling the component means the next enable runs OnEnable again and repeats the setup.
        this.enabled = false;
    }

    public void shrinkIn() {
        StartCoroutine(FadeOut());
    }

    void DrawHandSelector() {
        RaycastHit pickHit;
        // Draws the cursor icon during each GUI pass while picking. It uses the active background
        // when the ray hits a collider.
        Ray pickRay = MainCamera.current.ScreenPointToRay(Input.mousePosition);
        mouseOverObject = (Physics.Raycast(pickRay, out pickHit,
                                           MainCamera.current.farClipPlane));
        if (mouseOverObject) {
            // Input measures y from the bottom of the screen and GUI from the top, so y is flipped
            // with Screen.height.
            GUI.DrawTexture(new Rect(Input.mousePosition.x - 32,
                                     Screen.height - (Input.mousePosition.y + 13),
                                     32,
                                     32),
                            pointerIcon.active.background);
        }
        else {
            GUI.Label(new Rect(Input.mousePosition.x - 32,
                               Screen.height - (Input.mousePosition.y + 13),
                               32,
                               32),
                      pointerIcon.normal.background);
        }
    }

    IEnumerator SelectObject() {
        currentlySelecting = true;
        // Waits for either mouse button. A click that hits nothing leaves the earlier selection as
        // it was.
        while (!Input.GetMouseButtonDown(0) && !Input.GetMouseButtonDown(1)) {
            yield return null;
        }
        RaycastHit pickHit;
        Ray pickRay = MainCamera.current.ScreenPointToRay(Input.mousePosition);
        mouseOverObject = (Physics.Raycast(pickRay, out pickHit,
                                           MainCamera.current.farClipPlane));
        if (mouseOverObject) {
            selectedGO = pickHit.transform.gameObject;
            bool foundExisting = false;
            // Matches on object name plus current language. The first match is taken, so duplicate
            // entries after it are ignored.
            foreach (CustomLabel cl in sessionManager.currentSession.customLabels) {
                if (cl.objectName == selectedGO.name && cl.language == CSTermManager.currentLanguage) {
                    foundExisting = true;
                    currentCustomLabel = cl;
                    break;
                }
            }
            if (!foundExisting) {
                // if we didn't find a custom label, check against the actual label to find out its original label.
                ObjectLabel objLabel = pickHit.transform.GetComponent<ObjectLabel>();
                if (objLabel) {
                    // The custom and original text both start as primaryLabel, so the field shows
                    // the default and "Restore" has a value to return to.
                    currentCustomLabel = new CustomLabel(selectedGO.name, CSTermManager.currentLanguage, objLabel.primaryLabel, objLabel.primaryLabel); 
                    sessionManager.currentSession.customLabels.Add(currentCustomLabel);
                }
                else {
                    // Objects without an ObjectLabel clear the selection, which keeps the field
                    // disabled.
                    currentCustomLabel = new CustomLabel();
                    selectedGO = null;
                }
            }
        }
        // Keeps currentlySelecting true through the frame of the picking click, so
        // CheckMouseClicks does not treat that click as an outside click.
        yield return null;
        currentlySelecting = false;
    }

    /// <summary>
    /// Yields before the first check, so a click in the frame the panel opens is not counted. It
    /// ends after starting the fade-out.
    /// </summary>
    IEnumerator CheckMouseClicks() {
        while (true) {
            yield return null;
            if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1)) {
                Event e = Event.current;
                if (!windowRect.Contains(Utilities.MouseInGUICoordinates()) && !currentlySelecting) {
                    shrinkIn();
                    yield break;
                }
            }
        }
    }
}

/// <summary>
/// Identified by objectName and language. originalLabel holds the text that "Restore to default"
/// puts back.
/// </summary>
public class CustomLabel {
    public string objectName;
    public string customLabel;
    public string language;
    public string originalLabel;

    /// <summary>
    /// Empty strings rather than nulls, so the text field always has a string to show.
    /// </summary>
    public CustomLabel() {
        objectName = string.Empty;
        language = string.Empty;
        customLabel = string.Empty;
        originalLabel = string.Empty;
    }

    public CustomLabel(string objName, string lang, string newLabel, string origLabel) {
        objectName = objName;
        language = lang;
        customLabel = newLabel;
        originalLabel = origLabel;
    }
}
