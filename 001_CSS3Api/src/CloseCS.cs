/*
 * When the app is fullscreen, draws a 28×26 button in the top-right corner that quits the
 * application.
 */
using UnityEngine;

public class CloseCS : MonoBehaviour {

    public GUIStyle closeButtonStyle;

    void OnGUI() {
        GUI.depth = 5;
        if (Screen.fullScreen == false) {
            return;
        }
        Vector2 buttonPos = new Vector2((Screen.width - 28), 0); 
        if (GUI.Button(new Rect(buttonPos.x, buttonPos.y, 28, 26), string.Empty, closeButtonStyle)) {
            Application.Quit();
        }
    }
}
