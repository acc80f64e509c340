/*
 * Runs the login popup attached to the upper-right dock. Update pops the window open whenever it
 * is hidden and shrinks it on an outside click while it is unlocked, and coroutines animate its
 * scale, alpha and size. Login, whether typed in or automatic through CheckAlwaysLogIn, goes
 * through ValidateForm and then Authenticate, which polls a REST post. On success it stores the
 * authorization in the shared GlobalVariables, sets up the session manager's web session directory
 * and saves credentials, then either closes or fetches instances. If instances come back, the
 * authorize view can check out the first one and write license data. displayContent picks the
 * subview OnGUI draws, and most of its changes, as well as the whole OnGUI pass, run under the
 * _sync lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class DrawLoginWindow : MonoBehaviour
{
    /// <summary>
    /// The state cycles hidden, popping, shown, shrinking and back to hidden. Update acts only on
    /// hidden and shown, so the two transitional states keep a running animation from being started
    /// again.
    /// </summary>
    private enum GuiState {hidden, popping, shrinking, shown}
    /// <summary>
    /// Picks the subview drawn in OnGUI. login or loggedIn is chosen on pop-out from whether an
    /// authorization is stored; waiting covers a running request, authorize follows a successful
    /// instance lookup, and error follows a failed validation or authentication.
    /// </summary>
    private enum DisplayedContent {login, loggedIn, authorize, error, waiting}
    /// <summary>
    /// One entry per organization instance that has seats and has not expired, built in
    /// CheckForInstances. The ids feed the checkout request, and the raw instance and organization
    /// records supply the license fields.
    /// </summary>
    private class InstanceListItem
    {
        public string orginizationID;
        public string sessionID;
        public string instanceID;
        public string orginizationName;
        public int availableInstances;
        public string instanceName;
        public CSGaeRestApi.CheckForInstances_OrganizationInstance myInstance;
        public CSGaeRestApi.CheckForInstances_OrganizationData myOrginization;
    }
    
    public GUISkin stdSkin;
    private DisplayedContent displayContent;
    private Rect actualWindowRect;
    private bool isResizing;
    /// <summary>
    /// Ease-in-out curve over 0..1, built in Awake and shared by the pop/shrink and resize
    /// animations.
    /// </summary>
    private AnimationCurve scaleCurve;
    /// <summary>
    /// Target window size. The subview draw methods set it every frame, and Update starts a smooth
    /// resize whenever it differs from actualWindowRect.
    /// </summary>
    private Vector2 desiredSize = new Vector2(300, 200);
    /// <summary>
    /// Starts at the same shrunk scale and zero alpha that ShrinkIn returns to, so the first PopOut
    /// animates from the collapsed state.
    /// </summary>
    private Vector2 guiScaleVector = new Vector2(0.1f, 0.1f);
    /// <summary>
    /// Pivot for the scale animation. It is set at the start of each animation from the dock's
    /// login center at y 23, the same point the tick in OnGUI uses.
    /// </summary>
    private Vector2 guiScalePos = Vector2.zero;
    private Color guiColor = new Color(1, 1, 1, 0.0f);
    private GuiState guiState = GuiState.hidden;
    private DrawUpperRightDock rightDock;
    private GlobalVariables _globals;
    /// <summary>
    /// Relative endpoints joined to gaeURL so that exactly one slash separates them. For example, a
    /// base "x" becomes "x/", and "/get/permission/" loses its leading slash, giving
    /// "x/get/permission/", to which CheckForInstances appends the session id.
    /// </summary>
    private string loginUrl = "authenticate/quarera";
    private string getInstancesUrl = "/get/permission/";
    private Vector2 scrollbarRect;
    private string _username = string.Empty;
    private string _password = string.Empty;
    private bool _rememberMe = false;
    private bool _alwaysLogIn = false;
    private string _error = string.Empty;
    private SessionManager _sessionManager;
    /// <summary>
    /// Lock taken around every display change made from coroutines and around the whole OnGUI pass.
    /// </summary>
    private object _sync = new object();
    /// <summary>
    /// Set by the waiting, error and authorize views so that an outside click cannot close the
    /// window during a request or while a choice is pending.
    /// </summary>
    private bool windowIsLocked = false;
    private float spinnerValue = 0;
    private string spinnerFeedback = "";
    private List<InstanceListItem> availableInstances = new List<InstanceListItem>();
    /// <summary>
    /// Sum of the seats over all listed instances. It is shown in the authorize message.
    /// </summary>
    private int totalInstancesAvailable = 0;

    /// <summary>
    /// Reads the username and encrypted password from PlayerPrefs on the web player, or otherwise
    /// from the two lines of login.cgf (username first), and decrypts with the model pass and the
    /// username. If neither source is present, the current fields stay as they are and face the
    /// same test.
    /// </summary>
    public bool CheckForStoredLogin()
    {
        if (Application.isWebPlayer)
        {
            _username = PlayerPrefs.GetString("username", string.Empty);
            string password = PlayerPrefs.GetString("password", string.Empty);
            if (password.Length > 0)
                _password = CryptKeeper.DecryptString(password, _globals.GetModelPass(), _username, "PLACEHOLDER_IV16");
            else
                _password = string.Empty;
        }
        else if (File.Exists(PathManager.userApplicationData + "/login.cgf"))
        {
            using (StreamReader sr = new StreamReader(PathManager.userApplicationData + "/login.cgf"))
            {
                _username = sr.ReadLine();
                string password = sr.ReadLine();
                _password = CryptKeeper.DecryptString(password, _globals.GetModelPass(), _username, "PLACEHOLDER_IV16");
            }
        }
        // Both parts are needed to count as remembered. Otherwise the fields are wiped and
        // _alwaysLogIn is also cleared, so a stale auto-login flag is dropped once RememberMe next
        // writes prefs.
        if (_username.Length > 0 && _password.Length > 0)
        {
            _rememberMe = true;
            return true;
        }
        else
        {
            _alwaysLogIn = false;
            _rememberMe = false;
            _username = string.Empty;
            _password = string.Empty;
            return false;
        }
    }

    /// <summary>
    /// A missing AlwaysLogIn key reads as 0, which means off. When the flag is on, the stored
    /// credentials are loaded; if both are present, login starts with the spinner showing, and
    /// otherwise the error view shows ValidateForm's message.
    /// </summary>
    public void CheckAlwaysLogIn()
    {
        int a = PlayerPrefs.GetInt("AlwaysLogIn");
        if (a == 1)
            _alwaysLogIn = true;
        else
            _alwaysLogIn = false;
        if (_alwaysLogIn)
        {
            CheckForStoredLogin();
            if (ValidateForm())
            {
                LogManager.AddLogItem("Attempting to automatically login", "DrawLoginWindow/CheckAlwaysLogIn");
                StartCoroutine(Authenticate());
                displayContent = DrawLoginWindow.DisplayedContent.waiting;
            }
            else
            {
                displayContent = DrawLoginWindow.DisplayedContent.error;
            }
        }
    }

    /// <summary>
    /// Clears the form and caches the dock and globals. Update and CheckForStoredLogin rely on
    /// _globals from the first frame on.
    /// </summary>
    void Awake ()
    {
        _error = _username = _password = string.Empty;
        rightDock = GetComponent<DrawUpperRightDock>();
        scaleCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
        _globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
    }

    /// <summary>
    /// Looks up the SessionManager, falling back to a delayed retry. Copying desiredSize into the
    /// window rect prevents a resize animation the first time the window shows.
    /// </summary>
    void Start()
    {
        _sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
        if (_sessionManager == null)
        {
            LogManager.AddError("SessionManager not found! Attempting again in a second.", "DrawLoginWindow/Start");
            StartCoroutine(AddSessionManager());
        }

        actualWindowRect.width = desiredSize.x;
        actualWindowRect.height = desiredSize.y;
    }
	
    /// <summary>
    /// Waits one second and searches again; if that fails, it adds a SessionManager to the object
    /// named Session_Layer. Authenticate also awaits this coroutine so that _sessionManager is set
    /// before the web session directory is initialized.
    /// </summary>
    private IEnumerator AddSessionManager()
    {
        yield return new WaitForSeconds(1);
        _sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
        if (_sessionManager == null)
            LogManager.AddError("SessionManager not found in second attempt! Attempting to add it.", "DrawLoginWindow/AddSessionManager");
        else
        {
            LogManager.AddLogItem("SessionManager found in second attempt.", "DrawLoginWindow/AddSessionManager");
            yield break;
        }
        yield return null;

        GameObject session_layer = GameObject.Find("Session_Layer");
        yield return null;

        _sessionManager = session_layer.AddComponent<SessionManager>();
        if (_sessionManager == null)
        {
            LogManager.AddError("SessionManager still not found after adding it.", "DrawLoginWindow/AddSessionManager");
            yield break;
        }
        else
            LogManager.AddLogItem("SessionManager found after adding it.", "DrawLoginWindow/AddSessionManager");
    }

	void Update ()
	{
		// Runs while hidden. PopOut sets popping at once, so this branch fires only once per
		// opening, picking the view from whether an authorization is stored and reloading the
		// remembered credentials.
		if (guiState == GuiState.hidden)
		{
            if (_globals.userAuthorization == null)
                displayContent = DrawLoginWindow.DisplayedContent.login;
            else
                displayContent = DrawLoginWindow.DisplayedContent.loggedIn;
            CheckForStoredLogin();
            StartCoroutine(PopOut());
		}
        else if (guiState == GuiState.shown)
		{
            // Closes only on a fresh left click outside the window rect, and only when no locking
            // view is showing.
            if (Input.GetMouseButtonDown(0) && !Utilities.MouseInGuiRect(actualWindowRect) && !windowIsLocked)
			{
                StartCoroutine(ShrinkIn());	
			}
		}

        // isResizing keeps one resize coroutine at a time. Because that coroutine reads
        // desiredSize each frame, a target changed mid-animation is followed rather than ignored.
        if (!isResizing && (desiredSize.x != actualWindowRect.width || desiredSize.y != actualWindowRect.height))
        {
            StartCoroutine(ResizeWindow_Smooth());

        }
	}

    /// <summary>
    /// Tells the dock the login popup is open, animates to full scale and opaque white, and only
    /// then marks the window shown, which enables outside-click closing.
    /// </summary>
    private IEnumerator PopOut ()
	{
        guiState = GuiState.popping;
		rightDock.SetLoginState(true);
        yield return StartCoroutine(InterpolateGUIVariables(Vector2.one, Color.white));
        guiState = GuiState.shown;
	}
	
    /// <summary>
    /// Disabling the component at the end stops Update and OnGUI. The state is left at hidden, so
    /// re-enabling the component makes Update pop the window out again.
    /// </summary>
    private IEnumerator ShrinkIn ()
	{
        guiState = GuiState.shrinking;
        rightDock.SetLoginState(false);
        yield return StartCoroutine(InterpolateGUIVariables(new Vector2(0.1f, 0.1f), new Color(1, 1, 1, 0.0f)));
        guiState = GuiState.hidden;
		this.enabled = false;
	}
	
	/// <summary>
	/// Animates from the current values rather than fixed ones, so a reversal mid-animation starts
	/// where the last one stopped. The yield comes before the time step, so the first frame draws
	/// percent 0. With a 0.05 s deltaTime, percent steps 0, 0.2, 0.4, 0.6 and 0.8 on the ease
	/// curve, and then the values snap to their final state.
	/// </summary>
	private IEnumerator InterpolateGUIVariables (Vector2 finalSize, Color finalColor)
	{
		float time = 0;
        float duration = 0.25f;
        Vector2 initialSize = guiScaleVector;
        Color initialColor = guiColor;
        guiScalePos = new Vector2(rightDock.GetLoginCenter(), 23);

        while (time < duration)
		{
            float percent = time / duration;
            guiScaleVector = Vector2.Lerp(initialSize, finalSize, scaleCurve.Evaluate(percent));
            guiColor = Color.Lerp(initialColor, finalColor, scaleCurve.Evaluate(percent));
			yield return null;
            time += Time.deltaTime;
		}

        guiScaleVector = finalSize;
        guiColor = finalColor;
	}

    /// <summary>
    /// Posts the typed credentials and polls every frame until PostComplete. On success, the
    /// authorization goes into globals, the session directory is set up, and credentials are saved.
    /// A license, or a develop, cybercom or web_develop platform, skips the instance lookup and
    /// closes after a second.
    /// </summary>
    private IEnumerator Authenticate()
    {
        spinnerFeedback = "Authenticating...";
        _error = string.Empty;
        LogManager.AddLogItem("Authenticating with GAE", "DrawLoginWindow/Authenticate");

        string url = PathManager.gaeURL;
        if (!url.EndsWith("/"))
            url += "/";
        if (!loginUrl.StartsWith("/"))
            url += loginUrl;
        else
            url += loginUrl.Substring(1);
        
		CSGaeRestApi.Authenticate auth = new CSGaeRestApi.Authenticate(url, _username, _password);
        StartCoroutine(auth.Post());
        // One frame's yield lets the started Post begin before polling. An error reported while
        // the post is still incomplete ends the coroutine in the error view.
        yield return null;
        while (auth.PostComplete == false)
        {
            if (auth.ErrorWasThrown)
            {
                lock (_sync)
                {
                    string errorMessage = "Error while authenticating with GAE.\n";
                    errorMessage += auth.ErrorMessage;
                    errorMessage += "\nNote: You must be connected to the internet for this step.";
                    LogManager.AddError("Authentication Failure: " + errorMessage, "DrawLoginWindow/Authenticate");
                    
					_error = auth.ErrorMessage;
					// The comparison ignores case, so both "Forbidden" and "INVALID PASSWORD"
					// become the generic retry message. Other server messages are shown as they
					// are.
					if(_error.ToLower() == "forbidden" || _error.ToLower() == "invalid password"){
						_error = "Login failed. Please try again.";
					}
					
					displayContent = DrawLoginWindow.DisplayedContent.error;
                }
                yield break;
            }
            yield return null;
        }

        LogManager.AddLogItem(string.Format("User {0} authenticated", _username), "DrawLoginWindow/Authenticate");

        // The stored auth object is what Update later checks to choose the logged-in view, and
        // what AuthenticateSilently re-posts.
        _globals.userAuthorization = auth;
        _globals.userIsLoggedIn = true;
        _globals.HandleGUIStates();

        if (_sessionManager == null)
        {
            LogManager.AddError("SessionManager not found! Attempting to find it again.", "DrawLoginWindow/Authenticate");
            yield return StartCoroutine(AddSessionManager());
        }

        if (_sessionManager != null)
        {
            if (_sessionManager.webSessionDir != null)
            {
                if (!_sessionManager.webSessionDir.Initialize(auth.GetUser(), auth.GetFederatedUser(), auth.GetSessionId(), auth.GetS3Bucket(), auth.GetContent()))
                    LogManager.AddLogItem("Session Manager's WebSessionDirectory failed to initialize.", "DrawLoginWindow/Authenticate");
            }
        }
        else
        {
            LogManager.AddError("SessionManager still not found!", "DrawLoginWindow/Authenticate");
        }
        yield return null;
		
        // Persists or wipes the credentials according to the Remember Me and Always Log Me In
        // toggles as they were at Login time.
        RememberMe();
        if (_globals.validLicenseExists || _globals.platform == GlobalVariables.PlayerPlatform.develop || _globals.platform == GlobalVariables.PlayerPlatform.cybercom || _globals.platform == GlobalVariables.PlayerPlatform.web_develop)
        {
            displayContent = DrawLoginWindow.DisplayedContent.loggedIn;
            StartCoroutine(WaitAndClose());
        }
        else
        {
            StartCoroutine(CheckForInstances());
        }
    }
    /// <summary>
    /// Re-posts the authorization object already held in globals instead of building a new one, and
    /// refuses to run unless someone is logged in. On failure it also clears userIsLoggedIn. On
    /// success it re-initializes the web session directory but leaves the view and the stored
    /// credentials alone.
    /// </summary>
    public IEnumerator AuthenticateSilently()
    {
        if (!_globals.userIsLoggedIn)
        {
            LogManager.AddWarning("Tried to silently authenticate, but no user has been logged in yet", "DrawLoginWindow/AuthenticateSilently");
            yield break;
        }
        _error = string.Empty;
        LogManager.AddLogItem("Silently authenticating with GAE", "DrawLoginWindow/AuthenticateSilently");

        string url = PathManager.gaeURL;
        if (!url.EndsWith("/"))
            url += "/";
        if (!loginUrl.StartsWith("/"))
            url += loginUrl;
        else
            url += loginUrl.Substring(1);
        
		CSGaeRestApi.Authenticate auth = _globals.userAuthorization;
        StartCoroutine(auth.Post());
        yield return null;
        while (auth.PostComplete == false)
        {
            if (auth.ErrorWasThrown)
            {
                lock (_sync)
                {
                    string errorMessage = "Error while authenticating with GAE.\n";
                    errorMessage += auth.ErrorMessage;
                    errorMessage += "\nNote: You must be connected to the internet for this step.";
                    LogManager.AddError("Authentication Failure: " + errorMessage, "DrawLoginWindow/_globals.userAuthorization");
                    
					_error = auth.ErrorMessage;
					if(_error.ToLower() == "forbidden" || _error.ToLower() == "invalid password"){
						_error = "Login failed. Please try again.";
					}
					
					displayContent = DrawLoginWindow.DisplayedContent.error;
                }
                _globals.userIsLoggedIn = false;
                yield break;
            }
            yield return null;
        }

        LogManager.AddLogItem(string.Format("User {0} authenticated silently", _username), "DrawLoginWindow/AuthenticateSilently");

        if (_sessionManager == null)
        {
            LogManager.AddError("SessionManager not found! Attempting to find it again.", "DrawLoginWindow/Authenticate");
            yield return StartCoroutine(AddSessionManager());
        }

        if (_sessionManager != null)
        {
            if (_sessionManager.webSessionDir != null)
            {
                if (!_sessionManager.webSessionDir.Initialize(auth.GetUser(), auth.GetFederatedUser(), auth.GetSessionId(), auth.GetS3Bucket(), auth.GetContent()))
                    LogManager.AddLogItem("Session Manager's WebSessionDirectory failed to initialize.", "DrawLoginWindow/AuthenticateSilently");
            }
        }
        else
            LogManager.AddError("SessionManager still not found!", "DrawLoginWindow/AuthenticateSilently");
    }

    /// <summary>
    /// Queries the permissions endpoint using the session id. A failed request, a null response and
    /// an empty result all fall back to the logged-in view with an automatic close. Only a
    /// non-empty list switches to the authorize view.
    /// </summary>
    private IEnumerator CheckForInstances()
    {
        spinnerFeedback = "Checking for instances...";

        string url = PathManager.gaeURL;
        if (!url.EndsWith("/"))
            url += "/";
        if (!getInstancesUrl.StartsWith("/"))
            url += getInstancesUrl;
        else
            url += getInstancesUrl.Substring(1);
        
		url += _globals.userAuthorization.GetSessionId();
		CSGaeRestApi.CheckForInstances checkForInstances = new CSGaeRestApi.CheckForInstances(url);
        StartCoroutine(checkForInstances.Post());
        yield return null;
        while (checkForInstances.PostComplete == false)
        {
            if (checkForInstances.ErrorWasThrown)
            {
                lock (_sync)
                {
                    string errorMessage = "Error while getting permissions from GAE.\n";
                    errorMessage += checkForInstances.ErrorMessage;
                    LogManager.AddWarning("Get Available Instances Failure: " + errorMessage, "DrawLoginWindow/CheckForInstances");
                    displayContent = DrawLoginWindow.DisplayedContent.loggedIn;
                    StartCoroutine(WaitAndClose());
                }

                yield break;
            }
            yield return null;
        }

        CSGaeRestApi.CheckForInstances_Response response = checkForInstances.GetResponse();
        if (response == null)
        {
            lock (_sync)
            {
                LogManager.AddWarning("No response", "DrawLoginWindow/CheckForInstances");
                displayContent = DrawLoginWindow.DisplayedContent.loggedIn;
                StartCoroutine(WaitAndClose());
            }
            yield break;
        }
        // Rebuilt from scratch on every lookup. Instances with no seats are skipped silently, and
        // those whose expireDate is before now are logged and skipped. For example, org A with 2
        // seats valid and 3 seats expired, plus org B with 1 seat valid, gives two items and a
        // total of 3.
        availableInstances.Clear();
        totalInstancesAvailable = 0;
        foreach (CSGaeRestApi.CheckForInstances_OrganizationData orgData in response.data)
        {
            foreach (CSGaeRestApi.CheckForInstances_OrganizationInstance instance in orgData.instances)
            {
                if (instance.instancesAvailable > 0)
                {
                    if(DateTime.Compare(instance.expireDate, DateTime.Now)<0)
                    	LogManager.AddError(instance.name+ " has expired", "CSLicenseManager.IsLicenseValid");
                    else{
	                    InstanceListItem inst = new InstanceListItem();
	                    inst.availableInstances = instance.instancesAvailable;
	                    inst.instanceID = instance.docid;
	                    inst.orginizationID = orgData.docid;
	                    inst.sessionID = _globals.userAuthorization.GetSessionId();
	                    inst.orginizationName = orgData.company;
	                    inst.instanceName = instance.name;
	                    inst.myInstance = instance;
	                    inst.myOrginization = orgData;
	                    availableInstances.Add(inst);
	                    totalInstancesAvailable += instance.instancesAvailable;
	                }
				}
            }
        }
        if (availableInstances.Count == 0)
        {
            lock (_sync)
            {
                LogManager.AddWarning("No instances available", "DrawLoginWindow/CheckForInstances");
                displayContent = DrawLoginWindow.DisplayedContent.loggedIn;
                StartCoroutine(WaitAndClose());
            }
            yield break;
        }

        lock (_sync)
        {
            displayContent = DrawLoginWindow.DisplayedContent.authorize;
        }
    }

    /// <summary>
    /// Unlike the other requests, this one trims one trailing slash from the base before appending
    /// the checkout endpoint. On a failed post it only logs a warning and writes no license.
    /// </summary>
    private IEnumerator CheckoutInstance(InstanceListItem instanceToCheckout)
    {
        LogManager.AddLogItem("Checking out instance from GAE", "DrawLoginWindow/CheckoutInstance");

        string url = PathManager.gaeURL;
        if (url.EndsWith("/"))
            url = url.Substring(0, url.Length - 1);
        url += PathManager.gaeCheckoutEndpoint;
        
		CSGaeRestApi.SetCheckoutInstanceRequest request = new CSGaeRestApi.SetCheckoutInstanceRequest(instanceToCheckout.sessionID, instanceToCheckout.orginizationID, instanceToCheckout.instanceID);
		CSGaeRestApi.SetCheckoutInstance checkout = new CSGaeRestApi.SetCheckoutInstance(url, request);
        StartCoroutine(checkout.Post());
        yield return null;
        while (checkout.PostComplete == false)
        {
            if (checkout.ErrorWasThrown)
            {
                lock (_sync)
                {
                    string errorMessage = "Error while checking out instance from GAE.\n";
                    errorMessage += checkout.ErrorMessage;
                    errorMessage += "\nNote: You must be connected to the internet for this step.";
                    LogManager.AddWarning("Checkout Failure: " + errorMessage, "DrawLoginWindow/CheckoutInstance");
                }

                yield break;
            }
            yield return null;
        }

        LogManager.AddLogItem("User checked out instance, writing license", "DrawLoginWindow/CheckoutInstance");

        // GenerateLicense runs first, and the instance and organization fields are then copied
        // onto licenseInfo. Saving with the license pass and setting validLicenseExists makes
        // later logins skip the instance lookup.
        CSLicenseManager.GenerateLicense();
        CSLicenseManager.licenseInfo.organizationid_insatnce = instanceToCheckout.myInstance.organizationid;
        CSLicenseManager.licenseInfo.vr = instanceToCheckout.myInstance.vr;
        CSLicenseManager.licenseInfo.docid_instance = instanceToCheckout.myInstance.docid;
        CSLicenseManager.licenseInfo.expireDate = instanceToCheckout.myInstance.expireDate;

        CSLicenseManager.licenseInfo.organizationid_org = instanceToCheckout.myOrginization.organizationid;
        CSLicenseManager.licenseInfo.docid_org = instanceToCheckout.myOrginization.docid;
        CSLicenseManager.licenseInfo.company = instanceToCheckout.myOrginization.company;

        CSLicenseManager.SaveCurrentLicenseData(_globals.GetLicensePass());
        _globals.validLicenseExists = true;
        LogManager.AddLogItem("Done writing license", "DrawLoginWindow/CheckoutInstance");
        yield return null;
    }

    /// <summary>
    /// Waits one second so the result view stays visible. It closes only if the window is still
    /// fully shown, so a close the user already started is not repeated.
    /// </summary>
    private IEnumerator WaitAndClose()
    {
        yield return new WaitForSeconds(1);
        if (guiState == GuiState.shown)
        {
            StartCoroutine(ShrinkIn());
        }
    }

	/// <summary>
	/// Lerps the window rect toward desiredSize over 0.25 s, then snaps to it exactly so that
	/// Update's size comparison stops triggering.
	/// </summary>
	private IEnumerator ResizeWindow_Smooth()
    {
        isResizing = true;
        float time = 0;
        float duration = .25f;

        Vector2 initialWindowSize = new Vector2(actualWindowRect.width, actualWindowRect.height);

        while (time < duration)
        {
            float percent = time / duration;
            Vector2 currSize = Vector2.Lerp(initialWindowSize, desiredSize, scaleCurve.Evaluate(percent));
            actualWindowRect.width = currSize.x;
            actualWindowRect.height = currSize.y;
            time += Time.deltaTime;
            yield return null;
        }
        actualWindowRect.width = desiredSize.x;
        actualWindowRect.height = desiredSize.y;

        isResizing = false;
    }
	
    /// <summary>
    /// Encrypts the password with the model pass and username. On the web player it stores the pair
    /// in PlayerPrefs, or blanks them when Remember Me is off. Elsewhere it writes two lines to
    /// login.cgf, or deletes that file. The AlwaysLogIn flag is written as 1 or 0 every time, so
    /// logging out (both toggles off) clears everything.
    /// </summary>
    private void RememberMe()
    {
        string pwenc = CryptKeeper.EncryptString(_password, _globals.GetModelPass(), _username, "PLACEHOLDER_IV16");
        if (Application.isWebPlayer)
        {
            if (_rememberMe)
            {
                PlayerPrefs.SetString("username", _username);
                PlayerPrefs.SetString("password", pwenc);
            }
            else
            {
                PlayerPrefs.SetString("username", string.Empty);
                PlayerPrefs.SetString("password", string.Empty);
            }
        }
        else
        {
            if (_rememberMe)
            {
                using (StreamWriter sw = new StreamWriter(PathManager.userApplicationData + "/login.cgf"))
                {
                    sw.WriteLine(_username);
                    sw.WriteLine(pwenc);
                }
            }
            else if (File.Exists(PathManager.userApplicationData + "/login.cgf"))
            {
                File.Delete(PathManager.userApplicationData + "/login.cgf");
            }
        }
        if (_alwaysLogIn)
            PlayerPrefs.SetInt("AlwaysLogIn", 1);
        else
            PlayerPrefs.SetInt("AlwaysLogIn", 0);
    }

    /// <summary>
    /// The username is checked first, so with both fields empty only the username message is shown.
    /// </summary>
    private bool ValidateForm()
    {
        _error = string.Empty;
        if (string.IsNullOrEmpty(_username)) {
			_error = "Please enter your username.";
			return false;
		}
        if (string.IsNullOrEmpty(_password)) {
			_error = "Please enter your password.";
			return false;
		}
        return true;
    }

    /// <summary>
    /// Looks up SessionManager and DrawSessionManager fresh, starts the demo tour and the
    /// load-session GUI, closes the window, and then switches the globals into demo mode.
    /// </summary>
    private void StartDemoTour ()
    {
        SessionManager sm = (SessionManager)(FindObjectOfType(typeof(SessionManager)));
        sm.StartUpDemoTour();
        DrawSessionManager dsm = (DrawSessionManager)(FindObjectOfType(typeof(DrawSessionManager)));
        dsm.ShowLoadSessionGUI();
        StartCoroutine(ShrinkIn());
        _globals.demoMode = true;
        _globals.HandleGUIStates();
    }

    /// <summary>
    /// The scale around the pivot and the tint apply to every GUI call that follows in this pass,
    /// which is how the pop and shrink animation is drawn.
    /// </summary>
    void OnGUI ()
    {
        lock (_sync)
        {
            GUI.skin = stdSkin;
            GUI.depth = 7;
            GUIUtility.ScaleAroundPivot(guiScaleVector, guiScalePos);
            GUI.color = guiColor;

            Vector2 center = new Vector2(rightDock.GetLoginCenter(), 23);
            // The window top sits 10 px below the tick's y of 23. Its x puts the right edge 50 px
            // right of the dock center; for example, a center of 900 and width 300 give x 650 and
            // a right edge of 950. The tick is 24 px wide and centered on that point.
            actualWindowRect.y = center.y + 10;
            actualWindowRect.x = center.x - (actualWindowRect.width - 50);
            GUI.Box(actualWindowRect, "");
            GUI.Box(new Rect(center.x - 12, center.y, 24, 13), "", "box_upperTick");
            
			// The content area is inset 10 px on each side of the window rect.
			GUILayout.BeginArea(new Rect(actualWindowRect.x + 10, actualWindowRect.y + 10, actualWindowRect.width - 20, actualWindowRect.height - 20));
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4547,CSTermManager.currentLanguage,"Login Window"), "title");
            switch(displayContent)
            {
            case DrawLoginWindow.DisplayedContent.login:
                DrawGUI_NotLoggedIn();
                break;
            case DrawLoginWindow.DisplayedContent.loggedIn:
                DrawGUI_LoggedIn();
                break;
            case DrawLoginWindow.DisplayedContent.authorize:
                DrawGUI_AuthorizeComputer();
                break;
            case DrawLoginWindow.DisplayedContent.waiting:
                DrawGUI_Waiting();
                break;
            case DrawLoginWindow.DisplayedContent.error:
                DrawGUI_Error();
                break;
            }
            GUILayout.EndArea();
            MouseOverGUI.CheckRectangle(actualWindowRect);
        }
    }

    /// <summary>
    /// Locks the window until the user chooses. Arabic right-aligns labels only for the message,
    /// and alignment is reset afterwards because GUI.skin is shared. Authorize checks out only the
    /// first listed instance, although the text quotes the total. Because disabling a MonoBehaviour
    /// does not stop its coroutines, the checkout keeps running after ShrinkIn disables the
    /// component.
    /// </summary>
    private void DrawGUI_AuthorizeComputer()
    {
        windowIsLocked = true;
        desiredSize = new Vector2(300, 200);

		GUILayout.Space(10);

		if(CSTermManager.currentLanguage == "Arabic"){
			GUI.skin.label.alignment = TextAnchor.UpperRight;
		}
		
        GUILayout.Label(string.Format(CSTermManager.GetLabelFromFrameAndLanguage(4663,CSTermManager.currentLanguage,"You may authorize") + " {0} "
		                                        + CSTermManager.GetLabelFromFrameAndLanguage(4664,CSTermManager.currentLanguage,"computer(s). An authorized computer will not require a login in the future and will run without internet connection."), totalInstancesAvailable));
		
		GUI.skin.label.alignment = TextAnchor.UpperLeft;
		
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4790,CSTermManager.currentLanguage,"Authorize")))
        {
            StartCoroutine(CheckoutInstance(availableInstances[0]));
            StartCoroutine(ShrinkIn());
        }
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4665,CSTermManager.currentLanguage,"Do Not Authorize")))
        {
            StartCoroutine(ShrinkIn());
        }
    }

    /// <summary>
    /// Log Out clears the web session directory and the global authorization. With both toggles
    /// off, RememberMe wipes the stored credentials and the auto-login flag. It then empties the
    /// form, resets CSXLoaded and returns to the login view.
    /// </summary>
    private void DrawGUI_LoggedIn ()
    {
        desiredSize = new Vector2(300, 100);
        windowIsLocked = false;
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4666,CSTermManager.currentLanguage,"Logged in as ") + " " + _globals.userAuthorization.GetUser().email);
        GUILayout.FlexibleSpace();
        
		if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4667,CSTermManager.currentLanguage,"Log Out")))
        {
			//clears out the authorization so a new login will have to be verified
			if(_sessionManager != null && _sessionManager.webSessionDir != null){
				_sessionManager.webSessionDir.Clear();
			}
			_globals.userAuthorization = null;
			_globals.userIsLoggedIn = false;
			_globals.HandleGUIStates();

            _rememberMe = false;
            _alwaysLogIn = false;
            RememberMe();
            _username = _password = string.Empty;
			if(_sessionManager != null){
            	_sessionManager.CSXLoaded = false;
			}
            displayContent = DrawLoginWindow.DisplayedContent.login;
        }
    }

    /// <summary>
    /// The window is taller without a license to make room for the demo prompt.
    /// </summary>
    private void DrawGUI_NotLoggedIn ()
    {
        if (_globals.validLicenseExists)
            desiredSize = new Vector2(300, 200);
        else
            desiredSize = new Vector2(300, 250);

        windowIsLocked = false;
        GUILayout.Space(10);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4548,CSTermManager.currentLanguage,"Username"), "header3");
        _username = GUILayout.TextField(_username);
        GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4549,CSTermManager.currentLanguage,"Password"), "header3");
        _password = GUILayout.PasswordField(_password, '*');
        GUILayout.BeginHorizontal();
        GUILayout.Space(10);
        _rememberMe = GUILayout.Toggle(_rememberMe, CSTermManager.GetLabelFromFrameAndLanguage(4550,CSTermManager.currentLanguage,"Remember Me"));
        Rect toggleRect = GUILayoutUtility.GetLastRect();

        // A valid form starts authentication and shows the spinner. An invalid one shows
        // ValidateForm's message in the error view.
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4552,CSTermManager.currentLanguage,"Login")) == true)
        {
            if (ValidateForm())
            {
                StartCoroutine(Authenticate());
                displayContent = DrawLoginWindow.DisplayedContent.waiting;
            }
            else
            {
                displayContent = DrawLoginWindow.DisplayedContent.error;
            }
        }
        GUILayout.EndHorizontal();
        // Placed absolutely, 18 px below the Remember Me toggle's rect from GetLastRect, and
        // offered only outside the web player.
        if (!Application.isWebPlayer)
            _alwaysLogIn = GUI.Toggle(new Rect(toggleRect.x, toggleRect.y + 18, toggleRect.width, toggleRect.height), _alwaysLogIn, CSTermManager.GetLabelFromFrameAndLanguage(4551,CSTermManager.currentLanguage,"Always Log Me In"));

        GUILayout.FlexibleSpace();

        if (!_globals.validLicenseExists)
        {
            GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4668,CSTermManager.currentLanguage,"Don't have a login? Try it in Demo Mode!"));
            if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4669,CSTermManager.currentLanguage,"Demo Mode")))
            {
                StartDemoTour();
            }
        }
    }

    /// <summary>
    /// The spinner draws only while no error is set. spinnerValue carries the animation between
    /// frames, and the caption comes from spinnerFeedback, which Authenticate and CheckForInstances
    /// set.
    /// </summary>
    private void DrawGUI_Waiting()
    {
        windowIsLocked = true;
        if (string.IsNullOrEmpty(_error))
        {
            GUILayout.Space(50);
            spinnerValue = CSGUIWidgets.DrawSpinner(new Vector2(80, 100), spinnerValue, spinnerFeedback);
            GUILayout.Space(50);
        }
        GUILayout.FlexibleSpace();
    }
    
    /// <summary>
    /// Trims the vertical padding as the message wraps onto more lines, assuming 280 px per line,
    /// and keeps it at 1 px or more. For example, a 700 px wide, 20 px tall label gives
    /// Convert.ToInt32(2.5) = 2 (rounding to even), so 3 lines and padding 50 - 10*2 = 30.
    /// </summary>
    private void DrawGUI_Error()
    {
        windowIsLocked = true;
        float space = 50;
        Vector2 labelSize = GUI.skin.GetStyle("label").CalcSize(new GUIContent(_error));
        if(labelSize.x > 280)
        {
            int lines = (Convert.ToInt32(labelSize.x / 280f)) + 1;
            if (lines > 1)
            {
                space -= (labelSize.y * 0.5f) * (lines-1);
                if(space < 1)
                {
                    space = 1;
                }
            }
        }
        GUILayout.Space(space);
        GUILayout.BeginHorizontal();
        GUILayout.Space(10);
        GUILayout.Label(_error);
        GUILayout.EndHorizontal();
        GUILayout.Space(space);
        // Clears the error and returns to the form. This is also how a failed automatic login
        // gives way to manual entry.
        if (GUILayout.Button("Ok", GUILayout.Height(30)))
        {
            _error = string.Empty;
            displayContent = DrawLoginWindow.DisplayedContent.login;
        }
    }
}
