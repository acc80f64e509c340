/*
 * Draws an IMGUI loading screen that shows the state of five content-loading stages. Start builds
 * one ProcessVariables record per stage with localized default text. It then subscribes to update
 * and error events from any LoadContent or Debug_LoadContentProcess object in the scene, and the
 * handlers route each event by stage name into the matching record. A parent calls Draw on each
 * GUI pass: the first three stages render as animated progress bars and the last two as spinners.
 * When the last stage reports progress of exactly 1, the session manager is hidden.
 */
using UnityEngine;

public class DrawLoadContentSubmenu : MonoBehaviour {
	
	public Texture2D warningIcon;
	public Vector2 offset;
	
	//events
	Debug_LoadContentProcess debugProcess;
	LoadContent loadContent;
	
	//submenu to hide session manager when completed
	DrawSessionManager sessionManagerGUI;
	
	//progress variables
	ProcessVariables loadSesssionProcess;
	/// <summary>
	/// One record per stage; GetProcessByName maps the event names loadSession, loadData, getModel,
	/// loadModel and applySession onto these fields.
	/// </summary>
	ProcessVariables loadDataProcess;
	ProcessVariables getModelProcess;
	ProcessVariables loadModelProcess;
	ProcessVariables applySessionProcess;
	
	/// <summary>
	/// Mutable per-stage state: the event handlers write progress, action text and error, while the
	/// draw methods read them and advance the animation fields.
	/// </summary>
	class ProcessVariables
	{
		public string currentAction;
		public float progress;
		
		//for the spinner
		public float spinnerVal;
		
		//to handle error reporting
		public bool error;
		public string errorString;
		
		//for the progress bar
		public float displayedProgress;
		
		//the constructor pretty much serves as the way to set the initial state of all the variables.
		public ProcessVariables(string action)
		{
			currentAction = action;
			progress = 0;
			
			spinnerVal = 0;
			
			error = false;
			errorString = "";
			
			displayedProgress = 0;
		}
		
		/// <summary>
		/// Does the same as the constructor, so the record object is reused rather than replaced.
		/// </summary>
		public void ResetProcess(string action)
		{
			currentAction = action;
			progress = 0;
			
			spinnerVal = 0;
			
			error = false;
			errorString = "";
			
			displayedProgress = 0;
		}
	}
	
	// Use this for initialization
	void Start () {
		
		//currentAction
		loadSesssionProcess = new ProcessVariables(CSTermManager.GetLabelFromFrameAndLanguage(4655,CSTermManager.currentLanguage,"Finding requested session..."));
		loadDataProcess = new ProcessVariables(CSTermManager.GetLabelFromFrameAndLanguage(4656,CSTermManager.currentLanguage,"Waiting for data file name..."));
		getModelProcess = new ProcessVariables(CSTermManager.GetLabelFromFrameAndLanguage(4657,CSTermManager.currentLanguage,"Waiting for model name..."));
		loadModelProcess = new ProcessVariables(CSTermManager.GetLabelFromFrameAndLanguage(4658,CSTermManager.currentLanguage,"Waiting for model availability..."));
		applySessionProcess = new ProcessVariables(CSTermManager.GetLabelFromFrameAndLanguage(4659,CSTermManager.currentLanguage,"Waiting for model..."));
		
		//subscribe to the processes events
		debugProcess = FindObjectOfType(typeof(Debug_LoadContentProcess)) as Debug_LoadContentProcess;
		// Both sources feed the same handlers, so if both exist, their events update the same
		// records.
		if(debugProcess != null)
		{
			debugProcess.ProcessUpdate += HandleLoadContentProcessUpdate;
			debugProcess.ProcessError += HandleLoadContentProcessError;
		}
		
		loadContent = FindObjectOfType(typeof(LoadContent)) as LoadContent;
		if(loadContent != null)
		{
			loadContent.ProcessUpdate += HandleLoadContentProcessUpdate;
			loadContent.ProcessError += HandleLoadContentProcessError;
		}

        //get hold of the SessionManagerGUI
        sessionManagerGUI = GetComponent<DrawSessionManager>();
	}
	
	/// <summary>
	/// An error only sets a flag that is kept until the next reset; while it is set, the draw
	/// methods show the message instead of the bar or spinner.
	/// </summary>
	void HandleLoadContentProcessError (string processName, string errorMessage)
	{
		ProcessVariables p = GetProcessByName(processName);
		if(p != null)
		{
			p.error = true;
			p.errorString = errorMessage;
		}
	}
	
	void HandleLoadContentProcessUpdate (string processName, float progress, string currentAction)
	{
        
		ProcessVariables p = GetProcessByName(processName);
		if(p != null)
		{
			p.progress = progress;
			p.currentAction = currentAction;
		}
	}
	
	/// <summary>
	/// Unknown names are logged and return null, and both handlers then ignore the event.
	/// </summary>
	ProcessVariables GetProcessByName(string processName)
	{
		ProcessVariables processVariables = null;
		
		switch(processName)
		{
		case "loadSession":
			processVariables = loadSesssionProcess;
			break;
		case "loadData":
			processVariables = loadDataProcess;
			break;
		case "getModel":
			processVariables = getModelProcess;
			break;
		case "loadModel":
			processVariables = loadModelProcess;
			break;
		case "applySession":
			processVariables = applySessionProcess;
			break;
		}
		
		if(processVariables == null)
		{
			Debug.Log("process name " + processName + " is not valid");
		}
		
		return processVariables;
	}
	
	//this is a simple memeber function to abstract the reseting tasks
	public void ResetProcesses()
	{

        // The fields are created in Start, so this has to run after Start. Progress drops to 0,
        // and DrawProcessFeedback_ProgressBar then snaps the displayed bar back instead of easing
        // it down.
        loadSesssionProcess.ResetProcess(CSTermManager.GetLabelFromFrameAndLanguage(4655, CSTermManager.currentLanguage, "Finding requested session..."));
        loadDataProcess.ResetProcess(CSTermManager.GetLabelFromFrameAndLanguage(4656, CSTermManager.currentLanguage, "Waiting for data file name..."));
        getModelProcess.ResetProcess(CSTermManager.GetLabelFromFrameAndLanguage(4657, CSTermManager.currentLanguage, "Waiting for model name..."));
        loadModelProcess.ResetProcess(CSTermManager.GetLabelFromFrameAndLanguage(4658, CSTermManager.currentLanguage, "Waiting for model availability..."));
        applySessionProcess.ResetProcess(CSTermManager.GetLabelFromFrameAndLanguage(4659, CSTermManager.currentLanguage, "Waiting for model..."));
	}
	
	//this is the main function for this submenu. Our parent will define the portion of the screen that is handed over to us via the containerRect parameter
	public void Draw(Rect containerRect)
	{
		// A 10-pixel margin is inset on every side of the area the parent hands over.
		GUILayout.BeginArea(new Rect(10, 10, containerRect.width - 20, containerRect.height - 20));
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4648, CSTermManager.currentLanguage, "Loading Session"), "title");
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4649, CSTermManager.currentLanguage, "Get the Session"), "Header3");
		DrawProcessFeedback_ProgressBar(loadSesssionProcess);		
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4650, CSTermManager.currentLanguage, "Get the Data"), "Header3");
		DrawProcessFeedback_ProgressBar(loadDataProcess);		
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4651, CSTermManager.currentLanguage, "Get the Model"), "Header3");
		DrawProcessFeedback_ProgressBar(getModelProcess);		
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4652, CSTermManager.currentLanguage, "Load the Model"), "Header3");
		DrawProcessFeedback_Spinner(loadModelProcess);
		
		GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4653, CSTermManager.currentLanguage, "Setup the Session"), "Header3");
		DrawProcessFeedback_Spinner(applySessionProcess);
		
		GUILayout.FlexibleSpace();
		
		GUILayout.EndArea();
		
		// This is an exact float comparison, so the sender must report exactly 1 for the session
		// manager to be hidden.
		if(applySessionProcess.progress == 1) { sessionManagerGUI.HideSessionManager(); }

	}
	
	private void DrawProcessFeedback_ProgressBar(ProcessVariables process)
	{
		
		GUILayout.BeginHorizontal();
		GUILayout.Space(15);
		
		if(process.error)
		{
			// The last rect here is the 15-pixel space reserved just above, so the 27x24 icon is
			// drawn right after it. The following Space(32) keeps the text from overlapping the
			// icon.
			Rect errorSpot = GUILayoutUtility.GetLastRect();
			GUI.DrawTexture(new Rect(errorSpot.x + 15, errorSpot.y, 27, 24), warningIcon);
			
			GUILayout.Space(32);
			
			GUILayout.BeginVertical();
			GUILayout.Label(CSTermManager.GetLabelFromFrameAndLanguage(4654,CSTermManager.currentLanguage,"Doh! Something went wrong!"), "Header2");
			GUILayout.Label(process.errorString);
			GUILayout.EndVertical();
		}
		else
		{
			GUILayout.BeginVertical();
			GUILayout.Label(process.currentAction, "subtleText");
			
			Rect currentSpot = GUILayoutUtility.GetLastRect();
			
			// The displayed value eases toward the reported progress each frame, covering about
			// 2*deltaTime of the remaining gap.
			process.displayedProgress = Mathf.Lerp(process.displayedProgress, process.progress, Time.deltaTime * 2);
			
			//this is a little safty clamp so that our progress bar will absolutely hit the 100%. im not sure if it really has an effect.
			if(process.progress - process.displayedProgress < 0.01)
			{
				process.displayedProgress = process.progress;
			}
			
			DrawProgressBar(process.displayedProgress, new Vector2(currentSpot.x, currentSpot.yMax + 2));
			
			// The bar is drawn with absolute GUI calls that reserve no layout space, so this space
			// makes room for its 22-pixel height.
			GUILayout.Space(36);
			GUILayout.EndVertical();
		}
		
		GUILayout.EndHorizontal();
	}
	
	private void DrawProcessFeedback_Spinner(ProcessVariables process)
	{
		
		GUILayout.BeginHorizontal();
		GUILayout.Space(15);
		
		
		//update the sprinner variable
		if(process.progress > 0 && process.progress < 1)
		{
			process.spinnerVal += Time.deltaTime + 10;
		}
		
		if(process.error)
		{
			GUILayout.BeginVertical();
			GUILayout.Label("Doh! Something went wrong!", "Header2");
			GUILayout.Label(process.errorString);
			GUILayout.EndVertical();
		}
		else
		{
			Rect currentSpot = GUILayoutUtility.GetLastRect();
			DrawSpinner(new Vector2(currentSpot.x + 15, currentSpot.yMax + 2), process.spinnerVal);
			
			GUILayout.Space(29);
			
			GUILayout.Label(process.currentAction, "subtleText", GUILayout.Height(30));
		}
		
		GUILayout.EndHorizontal();
		
		GUILayout.Space(10);
	}
	
	void DrawSpinner(Vector2 position, float spinnerVal)
	{
		Matrix4x4 backupMatrix = GUI.matrix;
		// The pivot is the centre of the 24x24 box, so the spinner turns in place. GUI.matrix is
		// restored afterwards so that the overlay and later GUI stay unrotated.
		GUIUtility.RotateAroundPivot(spinnerVal, new Vector2(position.x + 12, position.y + 12));
		
		GUI.Box(new Rect(position.x, position.y, 24, 24), string.Empty, "spinner");
		
		GUI.matrix = backupMatrix;
		GUI.Box(new Rect(position.x, position.y, 24, 24), string.Empty, "spinnerOverlay");
	}
	
	
	void DrawProgressBar(float percent, Vector2 position)
	{
		// Truncates rather than rounds: 0.999 shows "99%", and only exactly 1 shows "100%".
		int intPercent = (int)(percent * 100.0f);
		string progressTag = intPercent.ToString() + "%";
		
		GUI.Box(new Rect(position.x, position.y, 229, 22), progressTag, "progressBarWell");
		
		// The group width clips the inner box. For example, percent 0.5 gives a visible fill 91.5
		// pixels wide inside the 229-pixel well.
		GUI.BeginGroup(new Rect(position.x + 1, position.y + 1, percent * 183, 20));
		GUI.Box(new Rect(0, 0, 187, 22), string.Empty, "progressBar");
		GUI.EndGroup();
	}
}
