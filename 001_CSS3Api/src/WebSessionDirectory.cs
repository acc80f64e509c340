/*
 * Keeps the list of a user's sessions and runs their S3 reads, writes and deletes as coroutines,
 * reporting each outcome through the events. Initialize must run first: it clears state, stores
 * the user, credentials, session id and bucket, seeds the list from matching content records, and
 * then starts a folder listing that adds files later. Open, Write and Delete each start a
 * coroutine. Write and Delete follow a successful S3 request with a set-content post, and they
 * read that post's outcome from the shared _gaeError field. The first matching content record
 * serves as the template for the host, bucket, folder and SSL of every new record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using CSS3Api;
using UnityEngine;

/// <summary>
/// The user's sessions on S3. After the login it knows them from the back end's content list
/// and from a listing of the user's folder in the bucket; it reads, writes and deletes them
/// with the user's federated credentials, and records each change with the back end (set content).
/// A new session goes to the host and folder of the user's other sessions (by default the host of
/// PathManager.s3URL and the folder sessions/{user id}) as {sync key}.csSession. As in SessionManager's
/// CSX sessions, the bucket of a host is its first label (bucket.s3.amazonaws.com).
/// </summary>
public class WebSessionDirectory : MonoBehaviour
{
	/// <summary>
	/// Stored without a dot. The Extension property adds the dot for comparisons against full file
	/// names.
	/// </summary>
	public const string SESSION_EXT = "csSession";

	public delegate void DeleteSessionCompletedEvent(string filename);
	public delegate void DeleteSessionFailedEvent(string filename, string message);
	public delegate void GetSessionCompletedEvent(WebSessionFile file);
	public delegate void GetSessionFailedEvent(string filename, string message);
	public delegate void GetSessionProgressEvent(string filename, float progress);
	public delegate void UpdateSessionCompletedEvent(string filename);
	public delegate void UpdateSessionFailedEvent(string filename, string message);

	public event DeleteSessionCompletedEvent OnDeleteSessionCompleted;
	public event DeleteSessionFailedEvent OnDeleteSessionFailed;
	public event GetSessionCompletedEvent OnGetSessionCompleted;
	public event GetSessionFailedEvent OnGetSessionFailed;
	public event GetSessionProgressEvent OnGetSessionProgress;
	public event UpdateSessionCompletedEvent OnUpdateSessionCompleted;
	public event UpdateSessionFailedEvent OnUpdateSessionFailed;

	private CSUser _user;
	private CSGaeRestApi.FederatedUserData _credentials;
	private string _sessionId = string.Empty;
	private string _s3Bucket = string.Empty;
	private List<WebSessionFile> _files = new List<WebSessionFile>();
	private bool _isLoaded;
	/// <summary>
	/// The first session record taken from the content list. When it is null, MakeContentView falls
	/// back to PathManager.s3URL, _s3Bucket and the sessions/{uid} folder.
	/// </summary>
	private CSContentView _template;

	public int Count { get { return _files.Count; } }
	public string Extension { get { return "." + SESSION_EXT; } }
	public List<WebSessionFile> Files { get { return _files; } }
	public bool IsLoaded { get { return _isLoaded; } }
	public string SessionId { get { return _sessionId; } }

	/// <summary>
	/// Returns false when any input is missing, leaving the directory cleared, with no user and
	/// IsLoaded false.
	/// </summary>
	public bool Initialize(CSUser user, CSGaeRestApi.FederatedUser federatedUser, string sessionId, string s3bucket, List<CSContentView> content)
	{
		Clear();
		if (user == null || federatedUser == null || federatedUser.data == null || string.IsNullOrEmpty(s3bucket))
			return false;

		_user = user;
		_credentials = federatedUser.data;
		_sessionId = sessionId;
		_s3Bucket = s3bucket;

		_template = null;
		if (content != null)
		{
			foreach (CSContentView view in content)
			{
				// Inactive records and CSX records are skipped. The extension is compared after
				// trimming a leading dot, so "csSession" and ".csSession" both match.
				if (view.active && !view.iscsx && view.extension != null && view.extension.TrimStart('.') == SESSION_EXT)
				{
					Add(new WebSessionFile(view));
					if (_template == null)
						_template = view;
				}
			}
		}
		// IsLoaded turns true before the folder listing finishes, so Files can still grow
		// afterwards.
		_isLoaded = true;
		StartCoroutine(ListUserFolder());
		return true;
	}

	public void Clear()
	{
		_files.Clear();
		_user = null;
		_credentials = null;
		_sessionId = string.Empty;
		_template = null;
		_isLoaded = false;
	}

	/// <summary>
	/// Duplicates are dropped by file name, so the first entry for a name wins.
	/// </summary>
	public void Add(WebSessionFile file)
	{
		if (Read(file.Filename) == null)
			_files.Add(file);
	}

	/// <summary>
	/// The sync key becomes the record's file name. Returns null before Initialize or after Clear.
	/// The new file joins the list only after a successful Write.
	/// </summary>
	public WebSessionFile CreateWebSessionFile(string name, string description, string syncKey, string dataFileName, bool isPrivate)
	{
		if (_user == null)
			return null;
		WebSessionFile file = new WebSessionFile(MakeContentView(syncKey, name, description, dataFileName, isPrivate));
		file.CSSession = new CSSession();
		return file;
	}

	//finds a session by its file name (with or without the extension)
	public WebSessionFile Read(string filename)
	{
		foreach (WebSessionFile file in _files)
		{
			// Matches either the full name or the bare name, so "abc.csSession" and "abc" both
			// find the same file.
			if (file.Filename == filename || file.CSContentView.filename == filename)
				return file;
		}
		return null;
	}

	//finds a session and reads it from S3; OnGetSessionCompleted gives it with its CSSession
	public WebSessionFile Open(string filename)
	{
		// Returns at once while the session arrives later through the events. An unknown name
		// returns null and raises no event.
		WebSessionFile file = Read(filename);
		if (file != null)
			StartCoroutine(GetFile(file));
		return file;
	}

	public void Write(WebSessionFile file)
	{
		// The file's CSSession must be set, because WriteFile reads its name, description and data
		// file.
		StartCoroutine(WriteFile(file));
	}

	public void Delete(string filename)
	{
		WebSessionFile file = Read(filename);
		if (file == null)
		{
			if (OnDeleteSessionFailed != null)
				OnDeleteSessionFailed(filename, "Session not found");
			return;
		}
		StartCoroutine(DeleteFile(file));
	}

	private Session NewS3Session()
	{
		// Each request uses a fresh S3 session built from the federated credentials stored by
		// Initialize.
		return new Session(_credentials.AccessKeyId, _credentials.SecretAccessKey, _credentials.SessionToken);
	}

	private IEnumerator GetFile(WebSessionFile file)
	{
		file.State = WebSessionFileState.S3Start;
		Session s3 = NewS3Session();
		StartCoroutine(s3.Get(_user, file.CSContentView));
		file.State = WebSessionFileState.S3InProgress;
		// Polls the S3 coroutine every frame until it completes or fails, and reports progress on
		// each pass.
		while (!s3.RequestComplete && !s3.ErrorWasThrown)
		{
			if (OnGetSessionProgress != null)
				OnGetSessionProgress(file.Filename, s3.DownloadProgress);
			yield return null;
		}
		file.State = WebSessionFileState.Idle;

		// Cleared first so that a stale session is never reported. A deserialization exception is
		// swallowed and reported as "Not a session".
		file.CSSession = null;
		if (!s3.ErrorWasThrown)
		{
			try { file.CSSession = CSSession.DeserializeStringToCSSession(s3.GetResponseXml()); }
			catch (Exception) { }
		}
		if (s3.ErrorWasThrown || file.CSSession == null)
		{
			if (OnGetSessionFailed != null)
				OnGetSessionFailed(file.Filename, s3.ErrorWasThrown ? s3.ErrorMessage : "Not a session");
			yield break;
		}
		if (OnGetSessionCompleted != null)
			OnGetSessionCompleted(file);
	}

	private IEnumerator WriteFile(WebSessionFile file)
	{
		CSContentView view = file.CSContentView;
		// Copies the session's metadata into the content record before the upload, so S3 and the
		// back end receive the same values.
		view.title = file.CSSession.sessionName;
		view.description = file.CSSession.sessionDiscription;
		view.csmodel = file.CSSession.dataFileName;
		view.update_date = DateTime.Now;

		file.State = WebSessionFileState.S3Start;
		Session s3 = NewS3Session();
		StartCoroutine(s3.Post(_user, view, CSSession.SerializeCSSessionToString(file.CSSession)));
		file.State = WebSessionFileState.S3InProgress;
		while (!s3.RequestComplete && !s3.ErrorWasThrown)
			yield return null;
		file.State = WebSessionFileState.S3RequestComplete;

		string error = s3.ErrorWasThrown ? s3.ErrorMessage : null;
		if (error == null)
		{
			file.State = WebSessionFileState.GAEStart;
			// Waits for SetContent to finish and then takes its outcome from _gaeError.
			yield return StartCoroutine(SetContent(view));
			error = _gaeError;
		}
		file.State = WebSessionFileState.Idle;

		if (error != null)
		{
			if (OnUpdateSessionFailed != null)
				OnUpdateSessionFailed(file.Filename, error);
			yield break;
		}
		// A newly created file joins the list here; a file that is already listed is ignored by
		// Add.
		Add(file);
		if (OnUpdateSessionCompleted != null)
			OnUpdateSessionCompleted(file.Filename);
	}

	private IEnumerator DeleteFile(WebSessionFile file)
	{
		string filename = file.Filename;
		Session s3 = NewS3Session();
		StartCoroutine(s3.Delete(_user, file.CSContentView));
		while (!s3.RequestComplete && !s3.ErrorWasThrown)
			yield return null;

		string error = s3.ErrorWasThrown ? s3.ErrorMessage : null;
		if (error == null)
		{
			// the back end stops listing an inactive content
			file.CSContentView.active = false;
			yield return StartCoroutine(SetContent(file.CSContentView));
			error = _gaeError;
		}
		if (error != null)
		{
			// Restores the record's active flag after any failure, so the record keeps matching
			// what the back end still lists.
			file.CSContentView.active = true;
			if (OnDeleteSessionFailed != null)
				OnDeleteSessionFailed(filename, error);
			yield break;
		}
		// The file leaves the list only after both the S3 delete and the back-end update have
		// succeeded.
		_files.Remove(file);
		if (OnDeleteSessionCompleted != null)
			OnDeleteSessionCompleted(filename);
	}

	/// <summary>
	/// Null means the last SetContent succeeded; otherwise it holds that call's error message.
	/// </summary>
	private string _gaeError;

	//records the content with the back end (its set content endpoint)
	private IEnumerator SetContent(CSContentView view)
	{
		_gaeError = null;
		string url = PathManager.gaeURL;
		if (!url.EndsWith("/"))
			url += "/";
		// The join uses exactly one slash. A gaeURL of "x/api" and an endpoint of "/set" give
		// "x/api/set".
		url += PathManager.gaeSetEndpoint.TrimStart('/');

		CSGaeRestApi.SetModelContent setModel = new CSGaeRestApi.SetModelContent(url, new CSContentViewForGAE(view, _sessionId));
		StartCoroutine(setModel.Post());
		while (!setModel.PostComplete && !setModel.ErrorWasThrown)
			yield return null;
		if (setModel.ErrorWasThrown)
			_gaeError = setModel.ErrorMessage;
		else
			view.docid = setModel.GetResponse().data.docid;
	}

	//adds the sessions of the user's folder in the bucket that the content list doesn't know
	private IEnumerator ListUserFolder()
	{
		// Builds an empty record only to get the host, SSL setting and folder that new sessions
		// would use.
		CSContentView folder = MakeContentView(string.Empty, string.Empty, string.Empty, string.Empty, true);
		string url = "http" + (folder.ssl ? "s" : string.Empty) + "://" + folder.fqdn;
		Bucket bucket = new Bucket(url, folder.fqdn.Split('.')[0], _credentials.AccessKeyId, _credentials.SecretAccessKey, _credentials.SessionToken);
		string marker = string.Empty;
		do
		{
			// The prefix is the folder with one trailing slash, for example "sessions/42/". The
			// marker holds the last key seen, so the next page starts after it.
			yield return StartCoroutine(bucket.Get(folder.s3url.Trim('/') + "/", marker));
			// Stops on a failed request, or when the directory was cleared while the listing was
			// in progress.
			if (!bucket.RequestComplete || _user == null)
				yield break;

			foreach (BucketEntry entry in bucket.BucketEntries.Values)
			{
				marker = entry.Key;
				if (!entry.Key.EndsWith(Extension))
					continue;
				// The bare key name serves as both file name and title, and the record is marked
				// private.
				string filename = Path.GetFileNameWithoutExtension(entry.Key);
				if (Read(filename) == null)
					Add(new WebSessionFile(MakeContentView(filename, filename, string.Empty, string.Empty, true)));
			}
		} while (bucket.IsListTruncated);
	}

	/// <summary>
	/// Requires a logged-in user, because _user.uid and _user.organizationid are read directly.
	/// </summary>
	private CSContentView MakeContentView(string filename, string title, string description, string dataFileName, bool isPrivate)
	{
		string s3url = PathManager.s3URL;
		CSContentView view = new CSContentView();
		view.active = true;
		view.bucketname = _template != null ? _template.bucketname : _s3Bucket;
		view.creation_date = view.update_date = DateTime.Now;
		view.creatorid = view.editorid = view.userid = _user.uid;
		view.organizationid = _user.organizationid;
		view.extension = SESSION_EXT;
		view.filename = filename;
		view.fqdn = _template != null ? _template.fqdn : s3url.Substring(s3url.IndexOf("//") + 2).TrimEnd('/');
		view.ssl = _template != null ? _template.ssl : s3url.StartsWith("https");
		view.s3url = _template != null ? _template.s3url : "sessions/" + _user.uid;
		view.model = "csContent";
		view.secure = isPrivate;
		view.title = title;
		view.description = description;
		view.csmodel = dataFileName;
		view.iscsx = false;
		return view;
	}
}
