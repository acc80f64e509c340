/*
 * Draws the start menu with Unity's immediate-mode GUI and sends button presses to the sibling
 * MainMenuGUI or the scene's SessionManager. Awake caches those components and GlobalVariables.
 * CheckForSessions sets two flags that InitialMenuGUI reads on every GUI pass to enable or grey
 * out the open and restore buttons. Both flags start false, so those buttons stay disabled until
 * CheckForSessions runs. In the web player the flags come from SessionManager's in-memory list;
 * elsewhere they come from session files on disk.
 */
using UnityEngine;
using System.IO;
using System;

public class InitialMenu : MonoBehaviour
{
    public GUISkin skin;
    public Texture2D csSplashTex;
    public Texture2D newSessionTex;
    public Texture2D openSessionTex;
    public Texture2D previousSessionTex;
    public Texture2D newUserTex;

    /// <summary>
    /// True when at least one saved session other than lastSession is available; this enables the
    /// open-session button.
    /// </summary>
    private bool savedSessionsExist;
    /// <summary>
    /// True when lastSession.csSession exists on disk; the web-player branch always sets it false.
    /// </summary>
    private bool previousSessionExists;

    private MainMenuGUI container;
    private GlobalVariables globals;
    private SessionManager sessionManager;

    /// <summary>
    /// MainMenuGUI must sit on the same GameObject, while the other two are searched for across the
    /// scene; if one is missing, the later calls on it fail with a null reference.
    /// </summary>
    void Awake()
    {
        container = (MainMenuGUI)this.GetComponent(typeof(MainMenuGUI));
        globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
        sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
    }


    public void CheckForSessions()
    {
        if (PathManager.webPlayer)
        {
            previousSessionExists = false;
            savedSessionsExist = false;

            // If webSessionDir is null, both flags stay false, so the open button is disabled.
            if (sessionManager.webSessionDir != null)
            {
                if (sessionManager.webSessionDir.Count > 0)
                {
                    savedSessionsExist = true;
                }
                else
                {
                    savedSessionsExist = false;
                }
            }
        }
        else
        {
            if (File.Exists(PathManager.pathToSessions + "/lastSession.csSession"))
            {
                previousSessionExists = true;
            }
            else
            {
                previousSessionExists = false;
            }

            // Directory.GetFiles throws if the sessions folder does not exist.
            string[] sessionFiles = Directory.GetFiles(PathManager.pathToSessions, "*.csSession");
            savedSessionsExist = false;
            // lastSession is skipped, so a folder holding only lastSession.csSession leaves this
            // false; with lastSession and one other session file, the loop sets it true at the
            // other file.
            foreach (string file in sessionFiles)
            {
                if (Path.GetFileNameWithoutExtension(file) != ("lastSession"))
                {
                    savedSessionsExist = true;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Uses UnityEngine.GUI calls, so it must run during a GUI event; GUI.Button returns true only
    /// on the pass where the click happens.
    /// </summary>
    public void InitialMenuGUI()
    {
        GUI.skin = skin;

        //Splash art
        GUI.DrawTexture(new Rect(6, 10, 502, 156), csSplashTex);

        //Version number
        GUI.Label(new Rect(319, 129, 200, 25), ("Version " + globals.GetVersionNumber()), "versionText");
        GUI.Label(new Rect(319, 146, 200, 25), "Good to go!", "versionText");

        /* Button section */
        //Start New Session
        GUI.BeginGroup(new Rect(10, 175, 499, 100));
        // The empty-text button fills the whole 499x100 group, so the icon and labels drawn after
        // it appear on top and a click anywhere on the bar counts.
        if (GUI.Button(new Rect(0, 0, 499, 100), "", "blackBarBtn"))
        {
            container.ShowModelTOC();
        }
        GUI.DrawTexture(new Rect(43, 13, 58, 79), newSessionTex);
        GUI.Label(new Rect(149, 25, 200, 30), "Start a New Session", "title");
        GUI.Label(new Rect(149, 43, 312, 50), "Clicking this will start a new session with a Cyber Science " +
                                               "model of your choosing.");
        GUI.EndGroup();


        //Open a previously saved session
        if (savedSessionsExist)
        {
            // GUI.enabled stays in effect for every later control until it is changed, so each
            // section sets it explicitly.
            GUI.enabled = true;
        }
        else
        {
            GUI.enabled = false;
        }

        GUI.BeginGroup(new Rect(10, 280, 499, 100));
        if (GUI.Button(new Rect(0, 0, 499, 100), "", "blackBarBtn"))
        {
            container.ShowOpenSessionGUI();
        }
        GUI.DrawTexture(new Rect(26, 11, 98, 86), openSessionTex);
        GUI.Label(new Rect(149, 25, 200, 30), "Open a Previously Saved Session", "title");
        GUI.Label(new Rect(149, 43, 312, 50), "Clicking here will let you browse and open previous sessions " +
                                               "that have been saved or imported.");

        GUI.EndGroup();


        //Return to your last session
        if (previousSessionExists)
        {
            GUI.enabled = true;
        }
        else
        {
            GUI.enabled = false;
        }

        GUI.BeginGroup(new Rect(10, 385, 499, 100));
        if (GUI.Button(new Rect(0, 0, 499, 100), "", "blackBarBtn"))
        {
            // The session is opened before LoadData, so the container loads data from the restored
            // session.
            sessionManager.OpenSession("lastSession.csSession");
            container.LoadData();
        }
        GUI.DrawTexture(new Rect(31, 9, 71, 91), previousSessionTex);
        GUI.Label(new Rect(149, 25, 200, 30), "Restore the Last Session", "title");
        GUI.Label(new Rect(149, 43, 312, 50), "Clicking here will start Cyber Science where you left off last time.");
        GUI.EndGroup();


        //I don't know what to do next GUI
        GUI.enabled = false;
        GUI.BeginGroup(new Rect(10, 490, 499, 100));
        if (GUI.Button(new Rect(0, 0, 499, 100), "", "blackBarBtn"))
        {
        }
        GUI.DrawTexture(new Rect(31, 15, 76, 76), newUserTex);
        GUI.Label(new Rect(149, 25, 200, 30), "I Don't Know What To Do", "title");
        GUI.Label(new Rect(149, 43, 312, 50), "Click here if you are new to Cyber Science");
        GUI.EndGroup();

        // Resets GUI.enabled so controls drawn after this method are not left disabled.
        GUI.enabled = true;
    }

}
