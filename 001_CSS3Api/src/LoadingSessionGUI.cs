/*
 * Shows the progress of loading a session inside MainMenuGUI's window, fed by the completed,
 * failed and progress events of the SessionManager's webSessionDir. MainMenuGUI.LoadSession calls
 * Initialize, which clears the progress, ready and error fields and makes the panel Active;
 * MainMenuGUI's OnGUI then calls LocalGUI on each pass. The event handlers write the progress,
 * ready and error fields, and LocalGUI reads them. The panel goes back to Idle once a success has
 * been drawn, or when the user presses the retry button after an error.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(SessionManager))]
[RequireComponent(typeof(MainMenuGUI))]
/// <summary>
/// Shows information related to the process of loading a Session. The GUI
/// ties to the same GUI element as the LoadingModelGUI does. 
/// </summary>
public class LoadingSessionGUI : MonoBehaviour
{
	public GUISkin skin;

	/// <summary>
	/// Idle hides the whole panel; Active draws it.
	/// </summary>
	private enum LoadingSessionState
	{
		Idle,
		Active
	}
	
	private bool _contentIsReady;
	private string _currentAction = string.Empty;
	private bool _errorThrown;
	private string _errorMessage = string.Empty;
	private float _progress;
	/// <summary>
	/// Records whether the handlers are subscribed, so Update can keep trying when webSessionDir
	/// did not exist yet when the component was enabled.
	/// </summary>
	private bool _eventsAttached = false;

	private LoadingSessionState _loadState;
	private MainMenuGUI _mainMenuGUI;
	private SessionManager _sessionManager;
	private string _title = string.Empty;
	
	#region Public Properties

	public bool ContentIsReady
	{
		get { return _contentIsReady;}
		set { _contentIsReady = value;}
	}

	public string CurrentAction
	{
		get { return _currentAction;}
		set { _currentAction = value;}
	}

	public bool ErrorThrown
	{
		get { return _errorThrown;}
		set { _errorThrown = value;}
	}

	public string ErrorMessage
	{
		get { return _errorMessage; }
		set { _errorMessage = value;}
	}

	public float Progress
	{
		get { return _progress;}
		set { _progress = value;}
	}

	public string Title
	{
		get { return _title;}
		set { _title = value;}
	}
	#endregion

	private void Awake()
	{
		_sessionManager = GetComponent<SessionManager>();
		_mainMenuGUI = GetComponent<MainMenuGUI>();
	}

	/// <summary>
	/// Unsubscribes so that a disabled component stops receiving events; OnEnable subscribes again
	/// when it is re-enabled.
	/// </summary>
	private void OnDisable()
	{
		if (_sessionManager != null && _sessionManager.webSessionDir != null)
			{
				_sessionManager.webSessionDir.OnGetSessionCompleted -= OnGetWebSessionCompleted;
				_sessionManager.webSessionDir.OnGetSessionFailed -= OnGetWebSessionFailed;
				_sessionManager.webSessionDir.OnGetSessionProgress -= OnGetWebSessionProgress;
				_eventsAttached = false;
			}
	}

	/// <summary>
	/// Awake runs before OnEnable on the same component, so _sessionManager is already set here; if
	/// webSessionDir is still null, nothing is subscribed and Update retries.
	/// </summary>
	private void OnEnable()
	{
		if (_sessionManager != null && _sessionManager.webSessionDir != null)
			{
				_sessionManager.webSessionDir.OnGetSessionCompleted += OnGetWebSessionCompleted;
				_sessionManager.webSessionDir.OnGetSessionFailed += OnGetWebSessionFailed;
				_sessionManager.webSessionDir.OnGetSessionProgress += OnGetWebSessionProgress;
				_eventsAttached = true;
			}
	}

	/// <summary>
	/// Retries the subscription every frame until it succeeds; after that the flag stops further
	/// calls, so no handler is added twice.
	/// </summary>
	private void Update()
	{
		if (!_eventsAttached)
			{
				OnEnable();
			}
	}

	/// <summary>
	/// _currentAction is not cleared here and keeps its last value.
	/// </summary>
	public void Initialize(string title)
	{
		_progress = 0f;
		_contentIsReady = false;
		_errorThrown = false;
		_errorMessage = string.Empty;
		_title = title;
		_loadState = LoadingSessionState.Active;
	}

	public void LocalGUI()
	{
		if (_loadState != LoadingSessionState.Idle)
			{
				GUI.skin = skin;
				GUILayout.BeginArea(new Rect(21, 16, 558, 200));
				GUI.color = Color.green;
				GUILayout.Label(string.Format("Loading {0}...", _title), "header");
				GUI.color = Color.white;
				// Shown with two decimals: a progress of 0.5 displays as "Progress: 0.50", and the
				// completion handler's 1.0 displays as "1.00".
				GUILayout.Label(string.Format("Progress: {0}", _progress.ToString("F2")), "header");
				// An error takes precedence over a completed load, so if both flags are set only
				// the error is drawn.
				if (_errorThrown)
				{
					GUILayout.Label(string.Empty, "focusText");
					GUI.color = Color.red;
					GUILayout.Label("An error occurred. Please try again.", "header");
					GUI.color = Color.white;
					GUILayout.Label(string.Empty,"focusText");
					if (GUILayout.Button("Try Again or Try Another Session",GUILayout.Height(30)))
					{
						// Going Idle hides this panel from the next pass onward; the session list
						// then reopens so the user can pick again.
						_loadState = LoadingSessionState.Idle;
						if (_mainMenuGUI != null)
						{
							_mainMenuGUI.ShowOpenSessionGUI();
						}
					}
				}
				else if (_contentIsReady)
				{
					GUI.color = Color.green;
					GUILayout.Label("Session Loaded", "header");
					// Because the state becomes Idle right after drawing, "Session Loaded" appears
					// only on this pass and later passes draw nothing.
					_loadState = LoadingSessionState.Idle;
				}
				GUI.color = Color.gray;
				GUILayout.FlexibleSpace();
				GUILayout.EndArea();
				GUI.color = Color.white;
			}
	}

	private void OnGetWebSessionCompleted(WebSessionFile file)
	{
		_progress = 1.0f;
		_contentIsReady = true;
	}

	private void OnGetWebSessionFailed(string filename, string message)
	{
		// The message is stored, but LocalGUI shows a fixed error text rather than this message.
		Debug.Log("LoadingSessionGUI.OnGetWebSessionFailed() - " + message);
		_errorMessage = message;
		_errorThrown = true;
	}

	private void OnGetWebSessionProgress(string filename, float progress)
	{
		_progress = progress;
	}
}
