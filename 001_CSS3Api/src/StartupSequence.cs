using System;
using System.IO;
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Drives startup as a coroutine. It picks the platform, sets paths, loads the manifests and term
/// list, looks for an explicit session, then handles licence and login. Almost every step branches
/// on globals.platform, so the platform must be set first.
/// </summary>
public class StartupSequence : MonoBehaviour
{
	public bool developmentFiles;
	public bool developmentWeb;
	public bool useCloudfrontForDistrubution;
	public bool setupData;


    private GlobalVariables globals;
    private Splash splash;
    private DrawSessionManager sessionManagerWindow;
    private SessionManager sessionManager;
    private DrawLoginWindow loginWindow;
    private DrawLog drawLog;
    private ToolManager_v2 toolMan;
    private bool waitingForWebpage = false;
    private string urlSession = string.Empty;
    private bool error = false;
    private bool explicitSession = false;
    private bool popSessionManagerAtStart = false;


    /// <summary>
    /// Scene objects are looked up once here. Later code uses them without null checks (only
    /// globals is checked here), so each one must be present in the scene.
    /// </summary>
    void Awake()
    {
        globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
        // StartedWithSession is set back to true only in GetWebSession, and only once a downloaded
        // session exists.
        if (globals != null)
            globals.StartedWithSession = false;


        sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
        sessionManagerWindow = FindObjectOfType(typeof(DrawSessionManager)) as DrawSessionManager;
        loginWindow = FindObjectOfType(typeof(DrawLoginWindow)) as DrawLoginWindow;
        drawLog = FindObjectOfType(typeof(DrawLog)) as DrawLog;
        toolMan = FindObjectOfType(typeof(ToolManager_v2)) as ToolManager_v2;
    }


    // Use this for initialization
    IEnumerator Start()
    {
        Application.runInBackground = true;

        //Show the slash screen
        splash = FindObjectOfType(typeof(Splash)) as Splash;
        splash.SetActionString("Starting Cyber Science...");

        // The splash holds for four seconds before any work starts.
        yield return new WaitForSeconds(4.0f);

        //Handle the rnvirnoment vars
        splash.SetActionString("Configuring application...");
        // Order matters. A web player or any built player is decided before the scene name is
        // looked at. Scene names only choose the platform inside the editor, and an unknown scene
        // falls back to develop.
        if (Application.isWebPlayer)
        {
            globals.platform = GlobalVariables.PlayerPlatform.web;
            LogManager.AddLogItem("Setup for Web", "StartupSequence/Start");
        }
        else if (Application.isEditor == false)
        {
            globals.platform = GlobalVariables.PlayerPlatform.standalone;
            LogManager.AddLogItem("Setup for Standalone", "StartupSequence/Start");
        }
        else if (Application.loadedLevelName == "CS_Distribution")
        {
            LogManager.AddLogItem("Setup for Standalone_Develope", "StartupSequence/Start");
            globals.platform = GlobalVariables.PlayerPlatform.standalone_develop;
        }
        else if (Application.loadedLevelName == "CS_PreviewModel")
        {
            LogManager.AddLogItem("Setup for Develop", "StartupSequence/Start");
            globals.platform = GlobalVariables.PlayerPlatform.develop;
        }
        else if (Application.loadedLevelName == "CS_Web")
        {
            LogManager.AddLogItem("Setup for Web_Develop", "StartupSequence/Start");
            globals.platform = GlobalVariables.PlayerPlatform.web_develop;
        }
        else
        {
            LogManager.AddLogItem("Setup for Develop", "StartupSequence/Start");
            globals.platform = GlobalVariables.PlayerPlatform.develop;
        }

        // Each step yields a frame so the new splash text is drawn.
        yield return null;

        //Set up the paths for the right platform
        splash.SetActionString("Checking paths...");
        SetupPaths();
        yield return null;

        //Handle the error thrown from the pathman
        if (error)
        {
            // A path failure ends startup here with the log shown and locked open. Nothing after
            // this runs, so no manifest is requested without paths.
            StartCoroutine(splash.FadeOut());
            LogManager.showLog = true;
            LogManager.lockLog = true;
            yield break;
        }

        //If you press the letter D on startup, wipe all the local data
        if (Input.GetKey(KeyCode.D))
        {
            // Holding D during startup deletes every file in the data and model folders. This has
            // to come after SetupPaths because it uses those paths.
            LogManager.AddWarning("Clearing Data", "StartupSequence/SetupForDistribution");
            splash.SetActionString("Clearing data...");
            ClearExistingData();
            yield return null;
        }

        //Download the manifests so we know which data to create based on which files exist
        GetDataManifest();
        // These loaders may start web downloads and return before they finish. Of this group, only
        // the explicit-session check below is awaited.
        GetModelManifest();
        StartCoroutine(CSXManifest.GetManifestFromWeb());
        GetTermList();
        // This is awaited so explicitSession and popSessionManagerAtStart are final before
        // HandleSecurity reads them.
        yield return StartCoroutine(CheckForExplicitSessions());
        //By the time this needs to be complete, the login data should already be in there
        StartCoroutine(Version.GetVersionFromWeb());

        //Set the correct variables for security and such
        splash.SetActionString("Handling security...");
        // Must run after the session check, because an explicit session keeps the login window
        // hidden.
        HandleSecurity();

        StartCoroutine(splash.FadeOut());

        // Not awaited, because turnToolOn waits on its own clock.
        StartCoroutine(turnToolOn());
        if (popSessionManagerAtStart)
        {
            yield return new WaitForSeconds(0.3f);
            sessionManagerWindow.enabled = true;
        }

    }

    /// <summary>
    /// Waits until Time.time passes five seconds since launch, then triggers the "peel" tool. Start
    /// has already spent four seconds, so this usually adds about one more.
    /// </summary>
    public IEnumerator turnToolOn()
    {
        while (Time.time < 5f)
        {
            yield return null;
            
        }
        Debug.Log("peel enabled");
        toolMan.TriggerToolByKey("peel");
    }


    //Checks for explicit URLs or Shell commands
    private IEnumerator CheckForExplicitSessions()
    {
        //Command line(shell) args
        //#If standalone, look for session
        if (globals.platform == GlobalVariables.PlayerPlatform.standalone)
        {
            // Standalone takes the session from the command line and returns at once. Only web
            // asks the page.
            GetCommandLineArgs();
            yield break;
        }


        //File browser
        //#Give the webpage time to return a file name
        if (globals.platform == GlobalVariables.PlayerPlatform.web)
        {
            // Cleared by SearchInfoReturned when the page answers, or by the timeout below.
            waitingForWebpage = true;
            splash.SetActionString("Checking for session...");

            yield return null;

            //Wait for three seconds for the webpage to return
            Application.ExternalCall("GetURLInfo");
            // The timeout counts summed frame time, not wall-clock time. If the page never
            // answers, urlSession stays empty and no session is requested.
            float passedTime = 0;
            while (waitingForWebpage)
            {
                passedTime += Time.deltaTime;
                if (passedTime > 3)
                    waitingForWebpage = false;
                yield return null;
            }

            if (!string.IsNullOrEmpty(urlSession))
            {
                LogManager.AddLogItem("Requesting session: " + urlSession, "CheckForExplicitSessions");
                yield return StartCoroutine(GetWebSession(urlSession));
                // True only if the download finished. On an error it stays false, so the login
                // window is still shown.
                explicitSession = WebSession.sessionIsReady;
            }
        }
        else
        {
            // Platforms other than standalone and web open the session manager at start.
            popSessionManagerAtStart = true;
        }
    }


    //Gets the model manifest from either web or files
    private void GetModelManifest()
    {
        //#If web, go get manifest from web
        if (globals.platform == GlobalVariables.PlayerPlatform.web || globals.platform == GlobalVariables.PlayerPlatform.web_develop)
        {
            // Web uses the bundled resource, otherwise a download. Standalone tries the resource,
            // then the local file, then a download. The flag passed to the download is false for
            // web and true for standalone.
            if (!ModelManifest.GetManifestFromResources())
                StartCoroutine(ModelManifest.GetManifestFromWeb(false));
        }

        //#If standalone first we should try the resources folder. 
        //#if that doesn't exists, get it from the local stroed file
        //#if that doesn't exists, write it to the local file from the web and from there
        else if (globals.platform == GlobalVariables.PlayerPlatform.standalone
                 || globals.platform == GlobalVariables.PlayerPlatform.standalone_develop)
        {
            if (!ModelManifest.GetManifestFromResources())
                if (!ModelManifest.GetManifestFromLocalFile())
                {
                    LogManager.AddWarning("File is not local. Trying to download", "StartupSequence/GetModelManifest");
                    StartCoroutine(ModelManifest.GetManifestFromWeb(true));
                }
        }

        //#If local, just pull it from the local storage
        else
        {
            // Develop builds have no fallback. A missing local model manifest sets error and opens
            // the log.
            if (!ModelManifest.GetManifestFromLocalFile())
            {
                LogManager.AddError("Model Manifest Fail: " + ModelManifest.GetErrorMessage(), "StartupSequence/GetModelManifest");
                LogManager.showLog = true;
                error = true;
            }
        }
    }


    //Gets the data manifest from either web or files
    private void GetDataManifest()
    {
        //#If web, go get manifest from web
        if (globals.platform == GlobalVariables.PlayerPlatform.web || globals.platform == GlobalVariables.PlayerPlatform.web_develop)
        {
            if (!DataManifest.GetManifestFromResources())
                StartCoroutine(DataManifest.GetManifestFromWeb(false));
        }

        //#If standalone first we should try the resources folder. 
        //#if that doesn't exists, get it from the local stroed file
        //#if that doesn't exists, write it to the local file from the web and from there
        else if (globals.platform == GlobalVariables.PlayerPlatform.standalone 
                 || globals.platform == GlobalVariables.PlayerPlatform.standalone_develop)
        {
            if (!DataManifest.GetManifestFromResources())
                if (!DataManifest.GetManifestFromLocalFile())
                {
                    LogManager.AddWarning("File is not local. Trying to download", "StartupSequence/SetupForDistributiona");
                    StartCoroutine(DataManifest.GetManifestFromWeb(true));
                }
                
        }

        //#If local, just pull it from the local storage
        else
        {
            // Same rule as for the model manifest: in develop, a missing local file is a startup
            // error.
            if (!DataManifest.GetManifestFromLocalFile())
            {
                LogManager.AddError("Data Manifest Fail: " + DataManifest.GetErrorMessage(), "StartupSequence/GetDataManifest");
                error = true;
                LogManager.showLog = true;
            }
        }
    }


    /// <summary>
    /// Uses the same three-way lookup as the manifests, applied to the term list.
    /// </summary>
    private void GetTermList()
    {
        //#If web, go get manifest from web
        if (globals.platform == GlobalVariables.PlayerPlatform.web || globals.platform == GlobalVariables.PlayerPlatform.web_develop)
        {
            if (!CSTermManager.GetTermListFromResources())
                StartCoroutine(CSTermManager.GetTermListFromWeb(false));
        }

        //#If standalone first we should try the resources folder. 
        //#if that doesn't exists, get it from the local stroed file
        //#if that doesn't exists, write it to the local file from the web and from there
        else if (globals.platform == GlobalVariables.PlayerPlatform.standalone 
                 || globals.platform == GlobalVariables.PlayerPlatform.standalone_develop)
        {
            if (!CSTermManager.GetTermListFromResources())
                if (!CSTermManager.GetTermListFromLocalFile())
                {
                    LogManager.AddWarning("File is not local. Trying to download", "StartupSequence/GetTermList");
                    StartCoroutine(CSTermManager.GetTermListFromWeb(true));
                }
                
        }

        //#If local, just pull it from the local storage
        else
        {
            if (!CSTermManager.GetTermListFromLocalFile())
            {
                LogManager.AddError("Term List Fail: " + CSTermManager.errorMessage, "StartupSequence/GetTermList");
                error = true;
                LogManager.showLog = true;
            }
        }
    }

    //Gets a web seession and sends it to the sessionmanager
    private IEnumerator GetWebSession(string url)
    {
        //Get the session
        StartCoroutine(WebSession.GetWebSession(url));
        // One frame passes so the download coroutine has started before its flags are polled.
        yield return null;

        //Update the splash screen
        while (!WebSession.sessionIsReady)
        {
            // An error ends the wait and sets error. sessionIsReady stays false, so the caller
            // does not mark the session explicit.
            if (WebSession.errorWasThrown)
            {
                LogManager.AddError("Web Session File Download Failed: " + WebSession.errorMessage, "StartupSequence/GetWebSession");
                error = true;
                yield break;
            }
                
            // downloadProgress runs from 0 to 1. For example, 0.456 shows as 45%, because the cast
            // truncates.
            int progress = (int)(WebSession.downloadProgress * 100.0f);
            splash.SetActionString("Downloading web session file..." + progress.ToString() + "%");
            yield return null;
        }

        // StartedWithSession is set only when a session object actually arrived.
        if (WebSession.sessionIsReady && WebSession.session != null && globals != null)
            globals.StartedWithSession = true;

        LogManager.AddLogItem("Web Session downloaded successfully", "StartupSequence/GetWebSession");

        

    }

    //Sets up the paths.
    //NOTE: since the system directory can be called usually by the dashed syntax, please use that
    //when referring to OS-dependent directories
    private void SetupPaths()
    {

        if (useCloudfrontForDistrubution)
            LogManager.AddLogItem("Using Cloudfront", "StartupSequence/SetupPaths");
        else
            LogManager.AddLogItem("Not Using Cloudfront", "StartupSequence/SetupPaths");

        // Web paths are not checked for success. Standalone and dev failures set error, which
        // Start checks straight after this call.
        if ((globals.platform == GlobalVariables.PlayerPlatform.web) ||
            (globals.platform == GlobalVariables.PlayerPlatform.web_develop))
            PathManager.GetPaths_Web(useCloudfrontForDistrubution);
        else if ((globals.platform == GlobalVariables.PlayerPlatform.standalone) ||
                 (globals.platform == GlobalVariables.PlayerPlatform.standalone_develop))
        {
            if (PathManager.GetPaths_Distribution(useCloudfrontForDistrubution))
            {
                LogManager.AddLogItem("Paths are successful", "StartupSequence/SetupForDistribution");
            }
            else
            {
                error = true;
                LogManager.AddError("Path Manager Fail: " + PathManager.errorString, "StartupSequence/SetupPaths");
            }
                
        }
        else
        {

            if (PathManager.GetPaths_Dev())
            {
                LogManager.AddLogItem("Paths are successful", "StartupSequence/SetupForDistribution");
            }
            else
            {
                error = true;
                LogManager.AddError("Path Manager Fail: " + PathManager.errorString, "StartupSequence/SetupPaths");
            }
        }
    }


    //Checks for a valid license file and asks for login if needed
    //Twists:
    //3.8 - not saving logins unless license isn't valid
    //3.8 - if session explicit, don't ask for login
    void HandleSecurity()
    {
        // Both flags are cleared first, so every branch starts as not licensed and not logged in.
        globals.validLicenseExists = false;
        globals.userIsLoggedIn = false;

        //#If running in development, assume valid license exsits
        if (globals.platform == GlobalVariables.PlayerPlatform.develop)
        {
            // Develop assumes a valid licence and reads no file.
            globals.validLicenseExists = true;
            loginWindow.CheckAlwaysLogIn();
        }

        //#If standalone, check for a valid license file
        else if ((globals.platform == GlobalVariables.PlayerPlatform.standalone)
                 || globals.platform == GlobalVariables.PlayerPlatform.standalone_develop)
        { 
            // The licence file sits in the global application data folder. The && short-circuits,
            // so the file is read only if it exists and is checked only if it was read.
            string licensePath = PathManager.globalApplicationData + "/csLicense.lic";

            //#if license exists and is valid, checkout is Done
            //#otherwise ask for login if needed
            if (File.Exists(licensePath) && CSLicenseManager.ReadLicenseData(globals.GetLicensePass())
                && CSLicenseManager.IsLicenseValid())
            {
                globals.validLicenseExists = true;

                DateTime expireDate = CSLicenseManager.licenseInfo.expireDate;
                DateTime currentDate = DateTime.Now;
                // TimeSpan.Days truncates toward zero. For example, 9 days 23 hours left gives 9,
                // and an expired licence gives 0 or less.
                TimeSpan dayDifference = expireDate - currentDate;;

                // Fewer than ten days left opens the log with a warning.
                if (dayDifference.Days < 10)
                {
                    LogManager.AddWarning("Your license will expire in " + dayDifference.Days + " days. Contact sales@vendor.example for an extention",
                                          "StartupSequence/Security");
                    LogManager.showLog = true;

                }
                else
                {
                    LogManager.AddLogItem("License will expire in " + dayDifference.Days + " days.",
                                          "StartupSequence/Security");
                }


            }

            if (globals.validLicenseExists == false)
            {
                // Without a valid licence the stored login is tried, and the window is shown
                // unless a session was given explicitly.
                loginWindow.CheckForStoredLogin();

                //#Don't show the login screen is session is explicit
                if (explicitSession == false)
                    loginWindow.enabled = true;
            }

            // Runs whether or not the licence was valid.
            loginWindow.CheckAlwaysLogIn();


        }

        else
        {
            //#If local or web, always ask for login or use saved login 
            //#Don't show the login screen is session is explicit
            loginWindow.CheckForStoredLogin();

            // Web and web_develop land here and never read a licence file.
            if (explicitSession == false)
                loginWindow.enabled = true;
        }

        globals.HandleGUIStates();
    }

    //When there's a session parameter, the javascript calls this function from JSKit.jslib
    public void SearchInfoReturned(string search)
    {
        // Called from the page's JavaScript. Both branches clear waitingForWebpage, which ends the
        // wait in CheckForExplicitSessions. An empty string means a new session.
        if (search.Length < 1)
        {
            urlSession = string.Empty;
            LogManager.AddLogItem("No Search returned from page. Starting new session", "StartupSequence");
        }
        else
        {
            // Replace removes every '?', not only a leading one. UnEscapeURL then decodes percent
            // escapes; for example, "%20" becomes a space.
            urlSession = search;

            //Remove starting question mark
            urlSession = urlSession.Replace("?",string.Empty);

            //Remove all weird url characters and UTF characters
            if (!string.IsNullOrEmpty(urlSession))
                urlSession = WWW.UnEscapeURL(urlSession);

            LogManager.AddLogItem("Search returned from page: " + urlSession, "StartupSequence");

        }

        waitingForWebpage = false;
    }

    /// <summary>
    /// Deletes all files in the data and model folders
    /// </summary>
    void ClearExistingData()
    {
        // Only top-level files are deleted; subfolders stay. Directory.GetFiles throws if either
        // folder does not exist.
        string[] files = Directory.GetFiles(PathManager.pathToData);

        foreach (string file in files)
        {
            File.Delete(file);
        }

        files = Directory.GetFiles(PathManager.pathToModels);

        foreach (string file in files)
            File.Delete(file);
    }

    /// <summary>
    /// A value ending in ".csSession" is taken as a full path. "+session name" is relative to the
    /// sessions folder. "+slide n" is one-based. A later match overwrites an earlier one.
    /// </summary>
    private void GetCommandLineArgs()
    {
        //args are always returned with an emty at the beggining and ending
        var args = Environment.GetCommandLineArgs();

        LogManager.AddLogItem("Number of Args: " + args.Length, "StartupSequence/Args");
        string session = string.Empty;
        int slide = -1;
        bool fullpath = false;

        for (int i = 0; i < args.Length; i++)
        {
            LogManager.AddLogItem(args[i], "StartupSequence/Args");

            // The suffix test is case-sensitive, and the length check keeps Substring in range.
            // args[0] is the executable path, and it is scanned too.
            if (args[i].ToString().Length >= 10 && (args[i].ToString().Substring(args[i].ToString().Length - 10, 10) == ".csSession"))
            {
                session = args[i];
                fullpath = true;
            }
            else if (args[i] == "+session")
            {
                // A flag given as the last argument has no value and is ignored.
                if (i < args.Length - 1)
                {
                    session = args[i + 1];
                    i += 1;
                    fullpath = false;
                }
            }
            else if (args[i] == "+slide")
            {
                if (i < args.Length - 1)
                {
                    string slideStr = args[i + 1];
                    i += 1;

                    // A non-numeric value leaves slide at 0, which becomes -1 below, so no slide
                    // is requested.
                    int.TryParse(slideStr, out slide);
                    LogManager.AddLogItem("Slide to open: " + slide, "StartupSequence/Args");
                    // Stored zero-based. For example, "+slide 3" stores 2. Only results above zero
                    // are passed on.
                    slide -= 1;
                }
            }

        }

        bool error = false;
        

        // Any session argument marks the session explicit. This hides the login window even when
        // the file is then not found.
        if (session != string.Empty)
        {
            explicitSession = true;

            if (slide > 0)
                sessionManager.slideToRequestOnLoad = slide;

            if (fullpath)
            {
                if (File.Exists(session))
                {
                    sessionManager.OpenSessionFromPath(session);

                }

                else
                {
                    LogManager.AddError("File doesn't exist: " + session, "StartupSequence/Args");
                    error = true;
                }
            }
            else
            {
                string tmpPath = PathManager.pathToSessions + "/" + session;
                if (File.Exists(tmpPath))
                {
                    sessionManager.OpenSessionFromPath(tmpPath);

                }
                else
                {
                    LogManager.AddError("File doesn't exist: " + tmpPath, "StartupSequence/Args");
                    error = true;
                }
            }


            // The load window opens only if the session file was found. With no session argument
            // at all, the session manager opens instead.
            if (!error)
            {
                popSessionManagerAtStart = true;
                sessionManagerWindow.ShowLoadSessionGUI();


            }


        }

        else
        {
            popSessionManagerAtStart = true;
        }
        
    }

}
