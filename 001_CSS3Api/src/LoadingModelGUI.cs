/*
 * Draws the loading progress panel inside the main menu window, choosing one of four layouts from
 * the LoadContent stage; MainMenuGUI calls LocalGUI from its OnGUI while its loading-from-data
 * content is shown. Steps already done appear green, the active step appears white with its
 * progress and current action, and steps still to come appear grey. The subscribed progress and
 * error handlers are empty, so the panel reads the stage, progress, current action and ready flag
 * straight from LoadContent on every GUI pass. Once that content reports ready, it asks
 * MainMenuGUI to show and then dock the menu.
 */
using UnityEngine;

[RequireComponent(typeof(LoadContent))]
[RequireComponent(typeof(MainMenuGUI))]
/// <summary>
/// Usage GUI to show loading progress of a Neuron
/// </summary>
public class LoadingModelGUI : MonoBehaviour {
	
	public GUISkin skin;
	public Vector2 offset;
	public Vector2 size;
	
	private LoadContent loadContent;
	private MainMenuGUI mainMenu;
	
	private void Awake() {
		loadContent = GetComponent<LoadContent>();
		mainMenu = GetComponent<MainMenuGUI>();
		
		// The LoadContent taken from this object may be replaced here by whichever one
		// FindObjectOfType returns from the scene, and that one is used from now on.
		loadContent = FindObjectOfType(typeof(LoadContent)) as LoadContent;
		
		if(loadContent) {
			loadContent.ProcessUpdate += HandleLoadContentProcessUpdate;
			loadContent.ProcessError += HandleLoadContentProcessError;
		}
	}

	private void HandleLoadContentProcessError(string processName, string errorMessage) {
	}

	private void HandleLoadContentProcessUpdate(string processName, float progress, string currentAction) {
	}
	
	public void LocalGUI() {
		GUI.skin = skin;
		GUILayout.BeginArea(new Rect(21, 16, 500, 300));

		// Any stage without a case here draws nothing, but the area is still closed below.
		switch(loadContent.loadStage) {
		case LoadContent.LoadStage.loadingData:
			LoadingData();
			break;
		case LoadContent.LoadStage.loadingModel:
			LoadModel();
			break;
		case LoadContent.LoadStage.applyingData:
			ApplyData();
			break;
		case LoadContent.LoadStage.finished:
			Success ();	
			break;
		}
		
		GUILayout.FlexibleSpace();
		GUILayout.EndArea();
		
		// Each stage method leaves GUI.color green or grey, so it is reset before the caller draws
		// anything more.
		GUI.color = Color.white;
		
		// Load UI
		if(loadContent.contentIsReady) {
			// Slide in the UI
			mainMenu.ShowMenu();
			// ShowMenu acts only when docked and DockMenu only when centred; a started slide
			// switches the state to moving at once, so at most one of these two calls takes
			// effect, and neither does while a slide runs.
			mainMenu.DockMenu();
		}
	}
	
	void LoadingData()
	{
		GUI.color = Color.green;
		GUILayout.Label("Loading Data..." + loadContent.progress, "header");
		GUILayout.BeginHorizontal();
		GUILayout.Space(30f);
		GUILayout.Label(loadContent.currentAction, "subtleText");
		GUILayout.EndHorizontal();
		GUILayout.Space(10f);
		GUI.color = Color.grey;
		GUILayout.Label("Load Model", "header");
		GUILayout.Label("Apply Data to Model", "header");
	}
	
	void LoadModel()
	{
		GUI.color = Color.green;
		GUILayout.Label("Data Loaded", "header");
		GUI.color = Color.white;
		GUILayout.Label("Loading Model..." + loadContent.progress, "header");
		GUILayout.BeginHorizontal();
		GUILayout.Space(30f);
		GUILayout.Label(loadContent.currentAction, "subtleText");
		GUILayout.EndHorizontal();
		GUILayout.Space(10f);
		GUI.color = Color.gray;
		GUILayout.Label("Apply Data to Model", "header");
	}
	
	void ApplyData()
	{
		GUI.color = Color.green;
		GUILayout.Label("Data Loaded", "header");
		GUILayout.Label("Model Loaded", "header");
		GUI.color = Color.white;
		GUILayout.Label("Apply Data to Model", "header");
	}

	void Success ()
	{	
		GUI.color = Color.green;
		GUILayout.Label("Data Loaded", "header");
		GUILayout.Label("Model Loaded", "header");
		GUILayout.Label("Data Applied", "header");
	}
}
