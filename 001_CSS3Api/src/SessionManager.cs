/*
 * Saves, opens and starts 3D-model sessions, using either files under PathManager.pathToSessions
 * or a WebSessionDirectory on the same GameObject. A save first copies the scene into
 * currentSession through StoreCurrentAsSession. It then writes the session locally, to the web, or
 * both, and the sync key ties the local and web copies of one session together. Opening or
 * starting a session replaces currentSession, sets _syncKey and starts a LoadContent coroutine for
 * the session's data file. Web directory events are attached in OnEnable, and Update retries that
 * until it succeeds; Update also handles a start-up session flag and registers manifest items as
 * web sessions once they can be built.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using System.Xml.Serialization;

public class SessionManager : MonoBehaviour
{
	/// <summary>
	/// The session being edited. Every save, open and start path reads or replaces it, and
	/// SaveSession dereferences it, so it must be non-null before a save.
	/// </summary>
	public CSSession currentSession;

	/// <summary>
	/// Set true by StartNewSession and OpenModelForDataSetup and false when a session is opened.
	/// OnUpdateWebSessionFailed reads it to decide whether to clear the filename after a failed web
	/// save.
	/// </summary>
	private bool _isANewSession;

	public bool isANewSession
	{
		get { return _isANewSession; }
		set { _isANewSession = value; }
	}

	/// <summary>
	/// Shared key that every local or web save writes into currentSession.syncKey. GetLocalSession
	/// matches local files by it, and SaveSession builds the web filename from it.
	/// </summary>
	private string _syncKey;

	public string SyncKey
	{
		get { return _syncKey; }
		set { _syncKey = value; }
	}

	/// <summary>
	/// Replaces _syncKey with a new lowercase GUID string and returns it, so callers can also store
	/// it in the session. The string has 36 characters, hex groups of 8-4-4-4-12 joined by hyphens.
	/// </summary>
	public string CreateSyncKey()
	{
		_syncKey = System.Guid.NewGuid().ToString().ToLower();
		return _syncKey;
	}

	private int _slideToRequestOnLoad = -1;

	public int slideToRequestOnLoad
	{
		get { return _slideToRequestOnLoad; }
		set { _slideToRequestOnLoad = value; }
	}

	private WebSessionDirectory _webSessionDir;

	public WebSessionDirectory webSessionDir
	{
		get { return _webSessionDir; }
		set { _webSessionDir = value; }
	}

	private bool _csxLoaded;

	public bool CSXLoaded
	{
		get { return _csxLoaded; }
		set { _csxLoaded = value; }
	}

	/// <summary>
	/// Copies the scene into currentSession, then saves it. _currentFilename keeps the filename
	/// from before the save so it can be put back afterwards. With availableOnWeb false, a local
	/// write failure is rethrown; with it true, the failure is swallowed and the web save still
	/// runs.
	/// </summary>
	public void SaveSession(bool availableOnWeb)
	{
		// gather model and annotations
		StoreCurrentAsSession(currentSession);
		_currentFilename = currentSession.sessionFilename;
		if (PathManager.webPlayer)
		{
			SaveSession_Web();
		}
		else
		{
			// try to get filename from local file
			if (!string.IsNullOrEmpty(currentSession.sessionFilename))
			{
				// A named session is pointed at whichever local file carries the same sync key.
				// With no match the filename is cleared, so SaveSession_Local builds a new one
				// from the session name.
				CSSession session = GetLocalSession(_syncKey);
				if (session == null)
					currentSession.sessionFilename = string.Empty;
				else
					currentSession.sessionFilename = session.sessionFilename;
			}

			try { SaveSession_Local(); }
			catch (Exception) { if (!availableOnWeb) throw; }

			if (availableOnWeb)
			{
				// The web file is named _syncKey followed by the directory's Extension. If the
				// directory already holds that file, the save updates it; otherwise the empty
				// filename makes SaveSession_Web create one.
				string filename = _syncKey + _webSessionDir.Extension;
				WebSessionFile session = _webSessionDir.Read(filename);
				if (session == null)
					currentSession.sessionFilename = string.Empty;
				else
					currentSession.sessionFilename = filename;

				SaveSession_Web();
			
			} else if (!string.IsNullOrEmpty(_currentFilename))
			{
				// Local-only save: the lookup above may have changed the filename, so the one from
				// before the save is restored.
				currentSession.sessionFilename = _currentFilename;
			}
		}
	}

	public void OpenSession(string filename)
	{
		OpenSession(filename, true);
	}
	
	/// <summary>
	/// isLocal is true in the one-argument overload, which reads from the sessions folder. The web
	/// player or isLocal false goes to the web directory instead.
	/// </summary>
	public void OpenSession(string filename, bool isLocal)
	{
		isANewSession = false;

		if (PathManager.webPlayer || !isLocal)
		{
			OpenSession_Web(filename);
		}
		else
		{
			OpenSession_Local(filename, false);
		}
	}

	/// <summary>
	/// Here filename is a full path rather than a name inside the sessions folder.
	/// </summary>
	public void OpenSessionFromPath(string filename)
	{
		OpenSession_Local(filename, true);
	}

	/// <summary>
	/// Starts an empty session with a new sync key. The data file loads in a coroutine, so content
	/// is not ready when this returns.
	/// </summary>
	public void StartNewSession(string dataName)
	{
		isANewSession = true;

		currentSession = new CSSession();
		currentSession.syncKey = CreateSyncKey();

		StartCoroutine(loadContent.LoadContentFromDatafile(dataName));
	}

	/// <summary>
	/// Loads another model's data into the running session without replacing currentSession.
	/// </summary>
	public void AddModelToSession(string dataName)
	{
		StartCoroutine(loadContent.LoadContentFromDatafile_MultiModel(dataName, true));
	}

	public void OpenModelForDataSetup(string modelName)
	{
		isANewSession = true;
		currentSession = new CSSession();

		StartCoroutine(loadContent.LoadModelAndInitializeData(modelName));
	}

	/// <summary>
	/// Loads the bundled session text from Resources and opens it the same way OpenSession_Local
	/// does. If the asset is missing, DemoTourAsset is null and reading its text throws.
	/// </summary>
	public void StartUpDemoTour()
	{
		TextAsset DemoTourAsset = Resources.Load("DemoTour/demotour") as TextAsset;
		currentSession = CSSession.DeserializeStringToCSSession(DemoTourAsset.text);

		_syncKey = currentSession.syncKey;
		// An empty stored key is replaced. CreateSyncKey also sets _syncKey, so the field and the
		// session hold the same key.
		if (string.IsNullOrEmpty(_syncKey))
			currentSession.syncKey = CreateSyncKey();

		_isANewSession = false;

		// start loading content
		StartCoroutine(loadContent.LoadContentFromDatafile(currentSession.dataFileName));
		// A session stored as the recovery file loses its name, description and filename. The next
		// local save then takes a new filename from the session name instead of writing to
		// lastSession.csSession.
		if (currentSession.sessionFilename == "lastSession.csSession")
		{
			currentSession.sessionName = string.Empty;
			currentSession.sessionDiscription = string.Empty;
			currentSession.sessionFilename = string.Empty;
		}
	}

	//---------------------------------------------- Processes
	private GlobalVariables globals;
	/// <summary>
	/// Scene objects found in Awake. StoreCurrentAsSession uses presentationManager,
	/// annotatonManager, markManager and multiModelManager without null checks, so all four must
	/// exist before any save.
	/// </summary>
	private PresentationMananger presentationManager;
	private AnnotationManager annotatonManager;
	private LoadContent loadContent;
	private MarkManager markManager;
	private DrawSessionManager sessionManagerGUI;
	private MultiModelManager multiModelManager;

	/// <summary>
	/// Unity runs Awake before OnEnable on the same object, so webSessionDir is already set when
	/// OnEnable attaches the directory events. WebSessionDirectory must be on this GameObject.
	/// </summary>
	private void Awake()
	{
		globals = FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
		presentationManager = (PresentationMananger)FindObjectOfType(typeof(PresentationMananger));
		annotatonManager = (AnnotationManager)FindObjectOfType(typeof(AnnotationManager));
		markManager = (MarkManager)FindObjectOfType(typeof(MarkManager));
		loadContent = (LoadContent)FindObjectOfType(typeof(LoadContent));

		webSessionDir = this.GetComponent<WebSessionDirectory>();
		sessionManagerGUI = (DrawSessionManager)FindObjectOfType(typeof(DrawSessionManager));
		multiModelManager = (MultiModelManager)FindObjectOfType(typeof(MultiModelManager));
	}

	// remove events
	private void OnDisable()
	{
		// Clearing _eventsAttached lets Update subscribe again. Removing a handler that was never
		// added has no effect in C#.
		if (_webSessionDir != null)
		{
			_webSessionDir.OnDeleteSessionCompleted -= OnDeleteWebSessionCompleted;
			_webSessionDir.OnDeleteSessionFailed -= OnDeleteWebSessionFailed;
			_webSessionDir.OnGetSessionCompleted -= OnGetWebSessionCompleted;
			_webSessionDir.OnGetSessionFailed -= OnGetWebSessionFailed;
			_webSessionDir.OnUpdateSessionCompleted -= OnUpdateWebSessionCompleted;
			_webSessionDir.OnUpdateSessionFailed -= OnUpdateWebSessionFailed;
			_eventsAttached = false;
		}
	}

	// add events
	private void OnEnable()
	{
		// With no directory, nothing is attached and _eventsAttached stays false. Update then
		// calls this every frame until a directory is assigned.
		if (_webSessionDir != null)
		{
			_webSessionDir.OnDeleteSessionCompleted += new WebSessionDirectory.DeleteSessionCompletedEvent(OnDeleteWebSessionCompleted);
			_webSessionDir.OnDeleteSessionFailed += new WebSessionDirectory.DeleteSessionFailedEvent(OnDeleteWebSessionFailed);
			_webSessionDir.OnGetSessionCompleted += new WebSessionDirectory.GetSessionCompletedEvent(OnGetWebSessionCompleted);
			_webSessionDir.OnGetSessionFailed += new WebSessionDirectory.GetSessionFailedEvent(OnGetWebSessionFailed);
			_webSessionDir.OnUpdateSessionCompleted += new WebSessionDirectory.UpdateSessionCompletedEvent(OnUpdateWebSessionCompleted);
			_webSessionDir.OnUpdateSessionFailed += new WebSessionDirectory.UpdateSessionFailedEvent(OnUpdateWebSessionFailed);
			_eventsAttached = true;
		}
	}

	private void Update()
	{
		if (_eventsAttached == false)
			OnEnable();
		// The start-up flag is cleared before opening, so the session opens only once, even if
		// OpenWebSession fails.
		if (globals != null && globals.StartedWithSession)
		{
			globals.StartedWithSession = false;
			isANewSession = false;
			OpenWebSession(WebSession.session);
		}

		// LoadCSXWebSessions sets _csxLoaded only after all its checks pass. This call repeats
		// each frame until the manifest, directory, globals and user authorization are ready, then
		// stops.
		if (!_csxLoaded)
			LoadCSXWebSessions();
	}

	//--------- File System

	// private variables
	private CSSession sessionForRecovery;
	/// <summary>
	/// True while this object's handlers are subscribed to the web directory events.
	/// </summary>
	private bool _eventsAttached;
	/// <summary>
	/// Filename that currentSession had at the start of the last SaveSession. The local-only branch
	/// and both web update handlers put it back.
	/// </summary>
	private string _currentFilename;

	//----------------------------------------- Web Implementation
	private void SaveSession_Web()
	{
		// A web save needs a loaded directory; otherwise the caller gets an exception asking for a
		// login.
		if (_webSessionDir == null || !_webSessionDir.IsLoaded)
			throw new Exception("Please login");

		WebSessionFile session = null;

		// session is new, create
		if (string.IsNullOrEmpty(currentSession.sessionFilename))
		{
			// New session: the private flag is the inverse of isPublic. The filename is stored as
			// soon as the file is created, so a later failed write still leaves the session
			// pointing at that web file.
			bool privatesession = !currentSession.isPublic;
			currentSession.syncKey = _syncKey;
			currentSession.isLocal = false;
			session = _webSessionDir.CreateWebSessionFile(currentSession.sessionName, currentSession.sessionDiscription,
			                                              currentSession.syncKey, currentSession.dataFileName, privatesession);
			if (session != null)
				currentSession.sessionFilename = session.Filename; // save filename always on create, in case if this save will fail
		}

		// session is not new, try to open the same file
		else
		{
			// Existing filename: the same web file is reused. If the directory no longer has it, a
			// new one is created with the same metadata.
			session = _webSessionDir.Read(currentSession.sessionFilename);
			if (session == null)
			{
			    session = _webSessionDir.CreateWebSessionFile(currentSession.sessionName, currentSession.sessionDiscription,
			                                                  currentSession.syncKey, currentSession.dataFileName, !currentSession.isPublic);
            }
		}

		// The whole session is attached to the web file before writing. If the create or read path
		// gave no file, the save ends in an exception naming the filename.
		if (session != null)
		{
			session.CSSession = currentSession;
			_webSessionDir.Write(session);
		}
		else
		{
			throw new Exception(string.Format("SessionManager.SaveSession_Web({0}) - file not found!", currentSession.sessionFilename));
		}
	}

	private void OpenSession_Web(string filename)
	{
		if (_webSessionDir == null || !_webSessionDir.IsLoaded)
			throw new Exception("Please login");

		// Content is not loaded here. OnGetWebSessionCompleted loads a WebSessionFile when the
		// directory raises its get event.
		WebSessionFile session = _webSessionDir.Open(filename);
		if (session == null)
			Debug.Log(string.Format("SessionManager.OpenSession_Web({0}) - file not found!", filename));
	}

	//----------------------------------------- Local Implementation
	private void SaveSession_Local()
	{
		// session is new, create
		if (string.IsNullOrEmpty(currentSession.sessionFilename))
			currentSession.sessionFilename = CreateLocalFilename();

		// A session without a filename gets one from its name first. The sync key and isLocal are
		// set before serializing, so GetLocalSession can find this file again.
		currentSession.syncKey = _syncKey;
		currentSession.isLocal = true;

		string serializedSession = CSSession.SerializeCSSessionToString(currentSession);
		// For example, filename my_tour.csSession is written to pathToSessions/my_tour.csSession,
		// and StreamWriter replaces any existing file.
		string fullpath = PathManager.pathToSessions + "/" + currentSession.sessionFilename;
		try
		{
			using (StreamWriter outfile = new StreamWriter(fullpath))
			{
				outfile.Write(serializedSession);
			}
		}
		catch (Exception e)
		{
			// Write errors are logged and rethrown, so SaveSession decides whether the web save
			// still goes ahead.
			Debug.Log("Exception caught " + e.Message);
			throw;
		}
	}

	// if containsPath is set to true, the filePath should contain full path to the file as well as the file name
	private void OpenSession_Local(string sessonFileName, bool containsPath)
	{
		string fileLocation;
		// containsPath true uses sessonFileName as a full path; false treats it as a name inside
		// the sessions folder.
		if (containsPath)
		{
			fileLocation = sessonFileName;
		}
		else
		{
			fileLocation = PathManager.pathToSessions + "/" + sessonFileName;
		}

		// A read or parse failure is only logged, then the method returns early. currentSession,
		// _syncKey and the loaded content stay as they were.
		try
		{
			using (StreamReader reader = new StreamReader(fileLocation))
			{
				currentSession = CSSession.DeserializeStringToCSSession(reader.ReadToEnd());
			}
		}
		catch (Exception e)
		{
			string msg = "Exception: " + e.Message;
			Debug.Log(msg);
			return;
		}

		_syncKey = currentSession.syncKey;
		if (string.IsNullOrEmpty(_syncKey))
			currentSession.syncKey = CreateSyncKey();

		_isANewSession = false;

		// start loading content
		StartCoroutine(loadContent.LoadContentFromDatafile(currentSession.dataFileName));
		// Same handling of the recovery file as in StartUpDemoTour.
		if (currentSession.sessionFilename == "lastSession.csSession")
		{
			currentSession.sessionName = string.Empty;
			currentSession.sessionDiscription = string.Empty;
			currentSession.sessionFilename = string.Empty;
		}
	}

	/// <summary>
	/// Coroutine that writes a recovery copy every 15 seconds outside the web player. Frame time is
	/// added up only while CSModelManager.modelRoot exists, so time without a model does not count.
	/// At 60 frames per second, a save happens about every 900 frames with a model loaded. The loop
	/// ends once PathManager.webPlayer is true.
	/// </summary>
	private IEnumerator BackupCurrentSession()
	{
		float deltaTime = 0.0f;
		float saveEvery = 15f;

		while (!PathManager.webPlayer)
		{
			if (CSModelManager.modelRoot != null)
			{
				deltaTime += Time.deltaTime;
				if (deltaTime > saveEvery)
				{
					deltaTime = 0.0f;

					// The recovery session is created once and reused, with the lastSession
					// filename that GetLocalSession skips.
					if (sessionForRecovery == null)
					{
						sessionForRecovery = new CSSession();
						sessionForRecovery.sessionName = "Last Session";
						sessionForRecovery.sessionDiscription = string.Empty;
						sessionForRecovery.sessionFilename = "lastSession.csSession";
					}

					// Its lists are refilled from the scene on each save and written with
					// XmlSerializer. Only IOException is caught, so any other exception ends the
					// coroutine.
					StoreCurrentAsSession(sessionForRecovery);
					XmlSerializer serializer = new XmlSerializer(typeof(CSSession));
					try
					{
						using (TextWriter writer = new StreamWriter(PathManager.pathToSessions + "/lastSession.csSession"))
						{
							serializer.Serialize(writer, sessionForRecovery);
						}
					}
					catch (IOException e)
					{
						Debug.Log("Exception caught! " + e.ToString());
					}
				}
			}

			yield return null;
		}
	}

	private string CreateLocalFilename()
	{
		// For example, a session named "My Tour" becomes "my_tour.csSession" if MakeValidFileName
		// leaves it unchanged. Path.GetFileName removes the folder again, so only the name is
		// returned.
		string fileName = Utilities.MakeValidFileName(currentSession.sessionName);
		string fileBase = fileName.ToLower();

		fileBase = fileBase.Replace(" ", "_");
		string fullname = PathManager.pathToSessions + "/" + fileBase + ".csSession";
		return Path.GetFileName(fullname);
	}

	private CSSession GetLocalSession(string syncKey)
	{
		// Scans every .csSession file except the recovery file and returns the first local session
		// whose key matches. Files that cannot be read or parsed are logged and skipped. Returns
		// null if nothing matches.
		string[] files = Directory.GetFiles(PathManager.pathToSessions, "*.csSession");
		foreach (string file in files)
		{
			if (Path.GetFileNameWithoutExtension(file) != "lastSession")
			{
				try
				{
					using (StreamReader reader = new StreamReader(file))
					{
						CSSession session = CSSession.DeserializeStringToCSSession(reader.ReadToEnd());
						if (session != null && session.isLocal && session.syncKey == syncKey)
							return session;
					}
				}
				catch (Exception e)
				{
					Debug.Log("Exception caught: " + e.Message);
					continue;
				}
			}
		}

		return null;
	}

	void LoadCSXWebSessions()
	{
		// Each early return leaves _csxLoaded false, so Update tries again next frame.
		if (!CSXManifest.ManifestIsReady)
			return;

		if (_webSessionDir == null)
			return;

		if (globals == null)
			return;

		if (globals.userAuthorization == null)
			return;

		_csxLoaded = true;

		// get url without scheme
		string url = PathManager.csxURL.Replace( "http://", string.Empty).Replace( "https://", string.Empty );
		// The bucket is the text before the first dot, the host the text before the first slash,
		// and the path the rest. For example, "a.b.c/d/e" gives bucket "a", host "a.b.c" and path
		// "d/e".
		string[] parts = url.Split( ".".ToCharArray() );                      // parse
		string bucketname = "cs_distributable_media";                                     // name
		if (parts.Length > 0)                                             // assign
			bucketname = parts[ 0 ];
		parts = url.Split( "/".ToCharArray(), 2 );                            // parse again
		string fqdn = "s3.amazonaws.com";                                     // source
		string s3url = string.Empty;                                                // path
		if (parts.Length > 0)                                             // assign
			fqdn = parts[ 0 ];
		if (parts.Length > 1)                                             // assign
			s3url = parts[ 1 ];

		// Each manifest item becomes a web session entry with the current time as its creation
		// date, owned and created by the current user, and is added to the directory.
		foreach (CSData_ManifestItem csmodel in CSXManifest.csxManifest)
		{
			CSContentView view = new CSContentView();
			view.active 	= true;
			view.bucketname = bucketname;
			view.creation_date = System.DateTime.Now;
			view.csmodel 	= csmodel.modelName;
			view.description = csmodel.disc;
            view.extension = WebSessionDirectory.SESSION_EXT;
			view.filename 	= csmodel.filename;
			view.fqdn 		= fqdn;
			view.iscsx 		= true;
			view.model 		= "csContent";
			view.s3url 		= s3url;
			view.secure 	= false;
			view.ssl 		= true;
			view.title 		= csmodel.title;
			view.creatorid 	= view.userid = globals.userAuthorization.GetUser().uid;
            
			WebSessionFile webSessionFile = new WebSessionFile( view );
			_webSessionDir.Add( webSessionFile );
		}
	}

	private void OnContentLoaded(string processName, float progress, string currentAction)
	{
		// Waits for the applySession process to report full progress, then refreshes GUI state and
		// unsubscribes itself, so it handles only one load.
		if (processName == "applySession" && progress == 1.0f)
		{
			if (globals != null)
				globals.HandleGUIStates();
			loadContent.ProcessUpdate -= OnContentLoaded;
		}
	}

	private void OnContentFailedToLoad(string processName, string errorMessage)
	{
		// On a load error the progress handler is removed and GUI state refreshed.
		loadContent.ProcessUpdate -= OnContentLoaded;
		if (globals != null)
			globals.HandleGUIStates();
	}

	/// <summary>
	/// Wraps a start-up session in a new WebSessionFile whose filename is a new lowercase GUID.
	/// LoadWebSessionFile uses that filename as the sync key, so the opened session gets a new key
	/// instead of its stored one. The load handlers are attached before loading begins; any
	/// exception is logged, not thrown.
	/// </summary>
	private void OpenWebSession(CSSession session)
	{
		if (_webSessionDir != null)
		{
			if (session != null)
			{
				try
				{
					if (loadContent != null)
					{
						loadContent.ProcessUpdate += OnContentLoaded;
						loadContent.ProcessError += OnContentFailedToLoad;
					}
					if (sessionManagerGUI != null)
						sessionManagerGUI.ShowLoadSessionGUI();

					WebSessionFile file = new WebSessionFile();
					file.CSContentView = new CSContentView();
					file.CSContentView.filename = System.Guid.NewGuid().ToString().ToLower();
					file.CSSession = session;
					LoadWebSessionFile(file);
				}
				catch (System.Exception ex)
				{
					string error = string.Format("Exception {0}.", ex.Message);
					Debug.Log(string.Format("SessionManager.OpenWebSession(): {0}", error));
					LogManager.AddError(error, "SessionManager/OpenWebSession");
				}
			}
			else
				Debug.Log("SessionManager.OpenWebSession() - Invalid session.");
		}
		else
			Debug.Log("SessionManager.OpenWebSession() - Unable to create WebSessionFile.");
	}

	/// <summary>
	/// Clears the session's lists and rebuilds them from the scene, so no old entries remain. With
	/// no presentation slides it stores changed objects, annotations, marks and the camera; with
	/// slides it stores only the slides. For example, two slides and three moved objects store two
	/// slides and no object states.
	/// </summary>
	public void StoreCurrentAsSession(CSSession session)
	{

		session.dataFileName = CSDataManager.currentDataName;

		// clear previous states
		session.objectStates.Clear();
		session.annotations.Clear();
		session.marks.Clear();
		session.presentationSlides.Clear();
		session.multiModels.Clear();

		if (presentationManager.slides.Count == 0)
		{
			foreach (GameObject child in CSModelManager.children.Values)
			{
				// Only objects away from their home state are stored.
				if (!CSObjectState.IsObjectAtHomeState(child))
				{
					session.objectStates.Add(new CSObjectState(child));
				}
			}

			foreach (Annotation annotation in annotatonManager.textAnnotations)
			{
				session.annotations.Add(annotation.annotationData);
			}

			foreach (Mark mark in markManager.currentMarks)
			{
				mark.setDataToPosition();
				session.marks.Add(mark.markData);
			}

			session.RecordCurrentCamera();
		}
		else
		{
			foreach (SlideData slideData in presentationManager.slides)
			{
				session.presentationSlides.Add(slideData.presentationSlide);
			}
		}

		if (multiModelManager.multiModelsLoaded) // the names of the loaded multi models are taken from modelStates
		{
			// Only the keys of modelStates are stored, as model names; the ModelInfo values are
			// not.
			foreach (KeyValuePair<string, ModelInfo> model in multiModelManager.modelStates)
			{
				session.multiModels.Add(model.Key);
			}
		}
	}

	private void LoadWebSessionFile(WebSessionFile file)
	{
		// Takes the file's session and sets both _syncKey and the session's key to the file's view
		// filename, then starts loading the data file. A file without a session is ignored.
		if (file.CSSession != null)
		{
			currentSession = file.CSSession;
			_syncKey = currentSession.syncKey = file.CSContentView.filename;
			StartCoroutine(loadContent.LoadContentFromDatafile(currentSession.dataFileName));
		}
	}

	private void OnDeleteWebSessionCompleted(string filename)
	{ 
		// After any delete, currentSession becomes an empty session, whichever file was deleted.
		currentSession = new CSSession();
		string logMsg = string.Format("Session {0} Deleted", filename);
		LogManager.AddLogItem(logMsg, "SessionManager/OnDeleteWebSessionCompleted");
	}

	private void OnDeleteWebSessionFailed(string filename, string message)
	{ 
		string logMsg = string.Format("Error deleting session file {0}. Error is {1}", filename, message);
		LogManager.AddError(logMsg, "SessionManager/OnDeleteWebSessionFailed");
	}

	private void OnGetWebSessionCompleted(WebSessionFile file)
	{ 
		// A null file is only logged.
		if (file != null)
			LoadWebSessionFile(file);
		else
			Debug.Log("SessionManager.OnGetWebSessionCompleted() - file not returned!");
	}

	private void OnGetWebSessionFailed(string filename, string message)
	{ 
		string logMsg = string.Format("Error getting session file {0}. Error is {1}", filename, message);
		LogManager.AddError(logMsg, "SessionManager/OnGetWebSessionFailed");
	}

	private void OnUpdateWebSessionCompleted(string filename)
	{ 
		// replace filename if save as was cancelled
		if (!string.IsNullOrEmpty(_currentFilename))
			currentSession.sessionFilename = _currentFilename;

		string logMsg = string.Format("Session {0} Updated", filename);
		LogManager.AddLogItem(logMsg, "SessionManager/OnUpdateWebSessionCompleted");
	}

	private void OnUpdateWebSessionFailed(string filename, string message)
	{ 
		// replace filename if save as was cancelled
		if (!string.IsNullOrEmpty(_currentFilename))
			currentSession.sessionFilename = _currentFilename;

		string logMsg = string.Format("Error updating session file {0}. Error is {1}", filename, message);
		LogManager.AddError(logMsg, "SessionManager/OnUpdateWebSessionFailed");

		if (_isANewSession && currentSession != null)
			currentSession.sessionFilename = string.Empty;
	}
}
