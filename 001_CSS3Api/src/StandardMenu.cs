/*
 * Draws a menu page with a splash image, version and user labels, and three bars for a new
 * session, saving and opening sessions. StandardMenuGUI has no OnGUI of its own here, so it draws
 * only when called during a GUI pass. Each bar either hands off to the MainMenuGUI on the same
 * object or, when the user type is not allowed, raises a message box. While that box is up,
 * focusGUI greys out and disables the bars until OK is pressed.
 */
using UnityEngine;
using System;

public class StandardMenu : MonoBehaviour
{
  public GUISkin skin;
  public Texture2D csSplashTex;
  public Texture2D newSessionTex, openSessionTex, saveSessionTex;

  public Vector2 offset, size;

  private bool savedSessionsExist = false;
  private bool previousSessionExists = false;

  private bool focusGUI = false;
  private string focusMessage;
  private MainMenuGUI container;
  private GlobalVariables globals;
  private SessionManager sessionManager;

  void Awake()
  {
    container = GetComponent<MainMenuGUI>();
    globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
    sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
  }

  public void StandardMenuGUI()
  {
    GUI.skin = skin;

    GUI.DrawTexture(new Rect(6,10,502,156), csSplashTex);
    GUI.Label(new Rect(319, 129, 200, 25), "Version " + globals.GetVersionNumber(), "versionText");
    GUI.Label(new Rect(319, 146, 200, 25), "User: " + globals.GetUserType(), "versionText");

    // The half-grey, half-transparent tint marks the bars as blocked by the message box.
    if(focusGUI)
    {
      GUI.enabled = false;
      GUI.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    GUI.BeginGroup(new Rect(10,175,499,100));
    if(GUI.Button(new Rect(0, 0, 499, 100), string.Empty, "blackBarBtn"))
    {
      if(globals.GetUserType() == "Guest")
      {
        focusGUI = true;
        focusMessage = "You must be logged in to open a new session";
      }
      else
      {
        // Without a SessionManager, ShowModelTOC still runs, but no fresh session is set up.
        if(sessionManager != null)
        {
          sessionManager.isANewSession = true;
          sessionManager.currentSession = new CSSession();
        }

        container.ShowModelTOC();
      }
    }
    GUI.DrawTexture(new Rect(43, 13, 58, 79), newSessionTex);
    GUI.Label(new Rect(149, 25, 200, 30), CSTermManager.GetLabelFromFrameAndLanguage(4523,
      CSTermManager.currentLanguage, "New Session"), "title");
    GUI.Label(new Rect(149, 43, 312, 50), "Click here to start a new session");
    GUI.EndGroup();

    GUI.BeginGroup(new Rect(10,280,499,100));
    if(GUI.Button(new Rect(0, 0, 499, 100), string.Empty, "blackBarBtn"))
    {
      // On the web player only Registered users may save; in other builds every user type can,
      // guests included.
      if(PathManager.webPlayer)
      {
        if(globals.GetUserType() != "Registered")
        {
          focusGUI = true;
          focusMessage = "You must be a Subscriber to save a session on the web";
        }
        else
        {
          container.ShowSaveSessionGUI();
        }
      }
      else
      {
        container.ShowSaveSessionGUI();
      }
    }
    GUI.DrawTexture(new Rect(34, 5, 75, 96), saveSessionTex);
    GUI.Label(new Rect(149, 25, 200, 30), "Save Session", "title");
    GUI.Label(new Rect(149, 43, 312, 50), "Clicking here to save or share your current session");
    GUI.EndGroup();

    GUI.BeginGroup(new Rect(10,385,499,100));
    if(GUI.Button(new Rect(0, 0, 499, 100), string.Empty, "blackBarBtn"))
    {
      if(PathManager.webPlayer)
      {
        if(globals.GetUserType() != "Registered")
        {
          focusGUI = true;
          focusMessage = "You must be a Subscriber to browse sessions on the web";
        }
        else
        {
          container.ShowOpenSessionGUI();
        }
      }
      else
      {
        container.ShowOpenSessionGUI();
      }
    }
    GUI.DrawTexture(new Rect(26, 11, 98, 86), openSessionTex);
    GUI.Label(new Rect(149, 25, 200, 30), "Open Session", "title");
    GUI.Label(new Rect(149, 43, 312, 50), "Clicking here to open, share, or delete a previously saved session.");
    GUI.EndGroup();

    // Resets the disabled state and tint so the message box itself stays clickable.
    GUI.enabled = true;
    GUI.color = Color.white;

    // focus label
    if(focusGUI)
    {
      float lblWidth = skin.GetStyle("focusText").CalcSize(new GUIContent(focusMessage)).x;

      // Centers the box in a 519-pixel width, so a 300-pixel label gives x = 0.5 * (519 - 300) =
      // 109.5.
      GUILayout.BeginArea(new Rect(0.5f * (519-lblWidth), 187, lblWidth, 60), string.Empty, "box");
      GUILayout.Label(focusMessage, "focusText");

      GUILayout.BeginHorizontal();
      // Pads by half the spare width to center the 100-pixel OK button, for example 100 pixels for
      // a 300-pixel label.
      GUILayout.Space(0.5f * (lblWidth-100));
      if(GUILayout.Button("OK", GUILayout.Width(100)))
      {
        focusGUI = false;
      }
      GUILayout.EndHorizontal();

      GUILayout.Space(10);

      GUILayout.EndArea();
    }
  }

}
