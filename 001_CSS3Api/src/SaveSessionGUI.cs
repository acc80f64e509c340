/*
 * Initialize must run before the page is drawn; it fills the fields from sessionNameOnEnter and
 * the current session. SessionManagerGUIContent draws the page on each GUI pass and calls Save,
 * which writes the fields into the current session and hands it to SessionManager.SaveSession. The
 * static sessionNameOnEnter decides whether a save counts as a new session.
 */
using System;
using UnityEngine;

/// <summary>
/// The Save Session page of the Session Manager (the counterpart of OpenSessionGUI): the session's
/// name and description, kept on this computer and, for a logged-in user, on the web too.
/// </summary>
public class SaveSessionGUI : MonoBehaviour
{
	public Texture2D saveSessionIcon;

	//the name the session had when the page was opened
	public static string sessionNameOnEnter = string.Empty;

	private SessionManager sessionManager;
	private string sessionName = string.Empty;
	private string sessionDescription = string.Empty;
	private bool saveOnWeb;
	private bool isPublic = true;
	private string message = string.Empty;

	void Awake()
	{
		sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
	}

	public void Initialize()
	{
		sessionName = sessionNameOnEnter ?? string.Empty;
		sessionDescription = string.Empty;
		isPublic = true;
		if (sessionManager != null && sessionManager.currentSession != null)
		{
			sessionDescription = sessionManager.currentSession.sessionDiscription;
			isPublic = sessionManager.currentSession.isPublic;
		}
		// Saving on the web defaults on in the web player, or when the web session directory has
		// loaded.
		saveOnWeb = PathManager.webPlayer || WebIsAvailable();
		message = string.Empty;
	}

	private bool WebIsAvailable()
	{
		return sessionManager != null && sessionManager.webSessionDir != null && sessionManager.webSessionDir.IsLoaded;
	}

	public void SessionManagerGUIContent()
	{
		GUI.Label(new Rect(0, 5, 560, 105), new GUIContent(CSTermManager.GetLabelFromFrameAndLanguage(4528, CSTermManager.currentLanguage, "Save Session"), saveSessionIcon), "title");

		GUILayout.BeginArea(new Rect(20, 110, 520, 220));
		GUILayout.Label("Name", "Header2");
		sessionName = GUILayout.TextField(sessionName);
		GUILayout.Label("Description", "Header2");
		sessionDescription = GUILayout.TextArea(sessionDescription, GUILayout.Height(50));

		GUILayout.BeginHorizontal();
		// In the web player the toggle is greyed out and its result is forced true; elsewhere it
		// stays on only while the web is available.
		GUI.enabled = WebIsAvailable() && !PathManager.webPlayer;
		saveOnWeb = GUILayout.Toggle(saveOnWeb && WebIsAvailable(), "Save on the web too") || PathManager.webPlayer;
		// Public can be changed only when saving on the web.
		GUI.enabled = saveOnWeb;
		isPublic = GUILayout.Toggle(isPublic, "Public (can be shared)");
		// The save button is disabled while the name is empty or only whitespace.
		GUI.enabled = sessionName.Trim().Length > 0;
		if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4528, CSTermManager.currentLanguage, "Save Session"), GUILayout.Height(30)))
			Save();
		GUI.enabled = true;
		GUILayout.EndHorizontal();

		GUILayout.Label(message);
		GUILayout.EndArea();
	}

	private void Save()
	{
		CSSession session = sessionManager.currentSession;
		// saved under another name than it had, it is a new session (save as)
		if (sessionNameOnEnter != sessionName.Trim())
		{
			session.sessionFilename = string.Empty;
			sessionManager.CreateSyncKey();
		}
		session.sessionName = sessionName.Trim();
		session.sessionDiscription = sessionDescription;
		session.isPublic = isPublic;

		try
		{
			sessionManager.SaveSession(saveOnWeb);
			message = "Session saved.";
			LogManager.AddLogItem("Session " + session.sessionName + " saved", "SaveSessionGUI/Save");
		}
		catch (Exception e)
		{
			// The exception's message is shown on the page and logged as an error.
			message = "The session could not be saved: " + e.Message;
			LogManager.AddError(message, "SaveSessionGUI/Save");
		}
		// Updated whether or not the save succeeded, so saving again under this name no longer
		// counts as a new session.
		sessionNameOnEnter = session.sessionName;
	}
}
