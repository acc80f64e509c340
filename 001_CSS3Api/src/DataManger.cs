/*
 * Runs the data-setup panel for a model. LoadData or StartFromScratch starts a session, hides the
 * panel and sets waitingForSessionToLoad. When LoadContent reports that "applySession" has reached
 * 1.0, the handler clears that flag, shows the panel and runs CheckForProblems. That check adds
 * model children missing from the current data, logs duplicate names or a non-flat hierarchy, and
 * fills empty labels. OnGUI draws the thumbnail and a button column; most buttons enable a sibling
 * editor component and hide this panel until hideGUI is cleared again.
 */
using UnityEngine;
using System.Collections.Generic;

public class DataManger : MonoBehaviour {
	public CSData_ManifestItem dataManifestItem;

	
	public List<string> catagories;
	public string lastPath;
	
	public GUISkin skin;
	public Texture2D thumbBG;
	public Texture2D thumbUnderlay;
	public Texture2D thumbOverlay;
	
	SaveDataFile saveData;
	EditLabels editLabels;
	EditTags editTags;
	EditChallengeDifficulty editChallengeDifficulty;
	GetThumbnail makeThumb;
	LoadContent loadContent;
	SessionManager sessionManager;
	DrawSessionManager drawSessionManager;
	SetSkybox setSkybox;
	
	/// <summary>
	/// Set only by LoadData and StartFromScratch, so an applySession completion that this component
	/// did not start does not trigger CheckForProblems.
	/// </summary>
	bool waitingForSessionToLoad;
	public bool hideGUI = true;

	void Awake() {
		saveData = GetComponent<SaveDataFile>();
		editLabels = GetComponent<EditLabels>();
		editTags = GetComponent<EditTags>();
		editChallengeDifficulty = GetComponent<EditChallengeDifficulty>();
		makeThumb = GetComponent<GetThumbnail>();
		setSkybox = GetComponent<SetSkybox>();
		
		sessionManager = (SessionManager)FindObjectOfType(typeof(SessionManager));
		drawSessionManager = (DrawSessionManager)FindObjectOfType(typeof(DrawSessionManager));
		
		loadContent = (LoadContent)FindObjectOfType(typeof(LoadContent));
		// Without a LoadContent in the scene no handlers are attached, and nothing reveals the
		// panel after a session loads.
		if(loadContent){
			loadContent.ProcessUpdate += HandleLoadContentProcessUpdate;
			loadContent.ProcessError += HandleLoadContentProcessError;
		}
	}

	
	void HandleLoadContentProcessError( string processName, string errorMessage) {
		// not implemented
	}
	
	void HandleLoadContentProcessUpdate( string processName, float progress, string currentAction) {
		
		// The progress must equal exactly 1.0f for the check to run.
		if(processName == "applySession" && progress == 1.0f && waitingForSessionToLoad){
			
			waitingForSessionToLoad = false;
			hideGUI = false;
			CheckForProblems();
		}		
	}

	void OnGUI() {
		if(hideGUI) return;
		
		GUI.depth = 22;
		
		if(dataManifestItem == null){
			return;
		}
		
		GUI.skin = skin;
		
		
		// The thumbnail is 128x128 at y=30, inset 11 px from the right edge. Buttons then start at
		// 30+133=163, each 30 px tall on a 40 px stride: 163, 203, 243 and so on.
		int y = 30;
		Rect thumbRect = new Rect (Screen.width - 139, y, 128, 128);
		
		
		
		// The tinted background, underlay, thumbnail and overlay are stacked in the same rect in
		// this order.
		GUI.color = dataManifestItem.GetMyColor();
		GUI.DrawTexture( thumbRect,thumbBG);
		GUI.color = Color.white;
		
		GUI.DrawTexture( thumbRect,thumbUnderlay);
		if(dataManifestItem.GetMyThumbnail() != null){
			GUI.DrawTexture(thumbRect, dataManifestItem.GetMyThumbnail() );
		}
		GUI.DrawTexture( thumbRect,thumbOverlay);
		
		y += (128+5);
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Save Current Data")){
			saveData.StartSaveDialog();
		}		
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Set as Initial View")){
			StoreInitialView();
		}		
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), CSTermManager.GetLabelFromFrameAndLanguage(4671, CSTermManager.currentLanguage, "Edit Labels"))){
			editLabels.enabled = true;
			hideGUI = true;
		}
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Set Explode Positions")){
			SetExplodePositions();
		}
		y += 40;		
		
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Edit Tags")){
			editTags.enabled = true;
			hideGUI = true;
		}
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Edit Challenge Difficulty")){
			editChallengeDifficulty.enabled = true;
			hideGUI = true;
		}
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Take Thumbnail Pic")){
			makeThumb.enabled = true;
			hideGUI = true;
		}
		y += 40;
		
		if(GUI.Button(new Rect(Screen.width - 150, y, 150, 30), "Set Skybox")){
			setSkybox.enabled = true;
			hideGUI = true;
		}
	}

	public void LoadData(){
		hideGUI = true;
		// With no manifest item there is nothing to load, so the panel is shown again at once.
		if(dataManifestItem == null){
			hideGUI = false;
			return;
		}
		
		sessionManager.StartNewSession(dataManifestItem.dataName);
		drawSessionManager.ShowLoadSessionGUI();
		
		waitingForSessionToLoad = true;
	}

	void StoreInitialView() {
		CSDataManager.StoreInitialView();
	}
	


	void SetExplodePositions(){
		
		foreach(GameObject go in CSModelManager.children.Values){
			Transform tr = go.transform;
			
			OriginalPosition origPos = tr.GetComponent<OriginalPosition>();
			// homePosition is in model-root local space, so it is converted to world space first.
			// Parts within 0.01 units of home count as unmoved and get no explode data.
			if( Vector3.Distance(CSModelManager.modelRoot.transform.TransformPoint(origPos.homePosition), tr.position) < 0.01){
				continue;
			}
			
			
			ExplodePosition explPos = tr.GetComponent<ExplodePosition>();
			if(!explPos){
				explPos = tr.gameObject.AddComponent<ExplodePosition>();
			}
			// A moved part stores its current world position and rotation, and an ExplodePosition
			// is added if it has none.
			explPos.explodePosition = tr.position;
			explPos.exploreOrientation = tr.rotation;
			
		}
		
		
		
	}
	
	public void StartFromScratch(string modelName){
		hideGUI = true;
		
		sessionManager.OpenModelForDataSetup(modelName);
		
		// A new manifest item keyed by model name and major version is created before the session
		// finishes loading.
		dataManifestItem = DataManifest.AddNewManifestItem(modelName, ModelManifest.GetModelMajorVersion(modelName));
		drawSessionManager.ShowLoadSessionGUI();
		
		waitingForSessionToLoad = true;
	}

	
	void CheckForProblems(){
		
		foreach( GameObject go in CSModelManager.children.Values){
			bool isInData = false;
			// This is a linear scan for each child, so the cost grows with children times data
			// objects.
			foreach(CSObjectInfo info in CSDataManager.currentData.csObjects){
				if(info.GetGameObject() == go){
					isInData = true;
					break;
				}
			}
			
			if(!isInData){
				CSDataManager.AddObjectToCSData(go);
			}
		}
		
		// Duplicate names keep the panel hidden; a non-flat hierarchy only opens the log.
		// CheckForEmptyNames runs either way.
		if(CheckForDuplicateNames()){
			LogManager.AddError("Duplicate Names found. Cannot continue", "DataManager/CheckForProblems");
			DrawLog log = (DrawLog)FindObjectOfType(typeof(DrawLog));
			log.enabled = true;
			hideGUI = true;
		}else if( !CheckForFlatHeairachy()){
			LogManager.AddError("Heirarchy is not flat. Let Jordan know", "DataManager/CheckForProblems");
			DrawLog log = (DrawLog)FindObjectOfType(typeof(DrawLog));
			log.enabled = true;
		}
		
		CheckForEmptyNames();
		
	}

	bool CheckForDuplicateNames(){
		
		// Every pair is compared, and the first duplicate is logged and ends the search. For
		// example, two children named "Bolt" return true.
		foreach( GameObject go1 in CSModelManager.children.Values){
			
			foreach( GameObject go2 in CSModelManager.children.Values){
				if(go1 == go2) continue;
				
				if(go2.name == go1.name){
					Debug.Log(go2.name);
					return true;
				}
				
			}
		}
		return false;
	}

	bool CheckForFlatHeairachy(){

		foreach( GameObject go1 in CSModelManager.children.Values){
			// Flat means each child has no children of its own and its parent is modelRoot itself.
			if(go1.transform.childCount != 0 || go1.transform.parent != CSModelManager.modelRoot.transform){
				Debug.Log(go1.name);
				return false;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Returns true as soon as any model child has a Collider.
	/// </summary>
	bool CheckForColliders(){
		foreach( GameObject go in CSModelManager.children.Values){
			if(go.GetComponent<Collider>() != null){
				return true;
			}
		}
		return false;
	}

	void CheckForEmptyNames(){


        foreach( GameObject go in CSModelManager.children.Values) {

            ObjectLabel label = go.GetComponent<ObjectLabel>();
            if(label == null) {
                label = go.AddComponent<ObjectLabel>();
            }

            // Only labels without a primaryLabel are filled. defaultLabel comes from the term for
            // translationFrame, or from the GameObject name when no term matches.
            if(string.IsNullOrEmpty(label.primaryLabel)) {
                CSTerm term = CSTermManager.GetTermByFrame(label.translationFrame);
                if(term != null) {
                    label.defaultLabel = term.defaultLabel;
                }else {
                    label.SetLabelFromGOName();
                }
            }
        }
	}



}
