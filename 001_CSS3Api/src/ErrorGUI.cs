/*
 * Shows an error panel. SetErrorString stores the message and measures its wrapped height at width
 * 500 using the skin's label style. ErrorGUIContent must be called from a GUI pass; it draws the
 * splash image, the version, a title and the message. Until SetErrorString runs, the message label
 * has height 0.
 */
using UnityEngine;

public class ErrorGUI : MonoBehaviour
{
    public Texture csSplashTex;
    public GUISkin skin;


    private string _errorString = string.Empty;
    private bool _isClosable;
    private GlobalVariables globals;
    private float textHeight;

    void Awake()
    {
        globals = (GlobalVariables)FindObjectOfType(typeof(GlobalVariables));
    }

    public float SetErrorString(string errorString)
    {
        _errorString = errorString;
        // The returned height lets the caller size its window, and ErrorGUIContent reuses it for
        // the message label.
        textHeight = skin.GetStyle("label").CalcHeight(
            new GUIContent(_errorString), 500);
        return textHeight;
    }

    public void ErrorGUIContent()
    {
        GUI.skin = skin;
        GUI.DrawTexture(new Rect(6, 10, 502, 156), csSplashTex);
        GUI.Label(new Rect(319, 129, 200, 25), "Version " + globals.GetVersionNumber(), "versionText");
        GUI.Label(new Rect(14, 180, 475, 23), "Doh! Something went wrong!", "title");
        GUI.Label(new Rect(14, 200, 475, textHeight), _errorString);
    }
}
