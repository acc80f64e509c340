/*
 * Optionally switches to fullscreen at the desktop resolution on start, then toggles between
 * fullscreen and a 1024×768 window from a top-right button or the Escape key. After each toggle it
 * broadcasts ResolutionChanged to this object and its children.
 */
using UnityEngine;

public class Fullscreen : MonoBehaviour {

    public GUIStyle fullscreenButton;
    public GUIStyle windowedButton;
    public bool startInFullscreen = true;

    void Start() {
        // Set the current resolution with the fullscreen flag.
        if (startInFullscreen) {
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        }
    }

    void ToggleFullscreen() {
        if (Screen.fullScreen) {
            Screen.SetResolution(1024, 768, false);
        }
        else {
            Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
        }
        Debug.Log("broadcast");
        // DontRequireReceiver lets the broadcast go out without error even when no component
        // handles ResolutionChanged.
        BroadcastMessage("ResolutionChanged", SendMessageOptions.DontRequireReceiver);
    }

    void OnGUI() {
        GUI.depth = 5;

        GUIStyle buttonStyle;
        Vector2 buttonPos;
        if (Screen.fullScreen) {
            buttonStyle = windowedButton;
            if (Application.isWebPlayer) {
                buttonPos = new Vector2((Screen.width - 28), 0);
            }
            else {
                // Outside the web player, fullscreen also shows CloseCS's button at width - 28, so
                // this button moves one button width left, to width - 56.
                buttonPos = new Vector2((Screen.width - 56), 0);
            }
        }
        else {
            buttonStyle = fullscreenButton;
            buttonPos = new Vector2((Screen.width - 28), 0);
        }
        if (GUI.Button(new Rect(buttonPos.x, buttonPos.y, 28, 26), string.Empty, buttonStyle)) {
            ToggleFullscreen();
        }

        // Exit
        if (Input.GetKey("escape") && Screen.fullScreen) {
            ToggleFullscreen();
        }

    }
}
