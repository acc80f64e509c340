/*
 * Loads a dataset and its 3D model into the Unity scene as a chain of coroutines, reporting
 * progress through the ProcessUpdate and ProcessError events and through the public loadStage and
 * contentIsReady fields. Each public load coroutine runs LoadData to get the data file from
 * resources, disk or the web. It then runs LoadModelBytes to fetch the bundle bytes, turn them
 * into an asset bundle, instantiate the model and register its mesh objects in
 * CSModelManager.children. ApplySession then places the pieces, camera, slides, annotations and
 * marks from the current session. Sub-coroutines report failure only by setting loadStage to
 * error, which each caller checks after yielding to them. Start must have run first so the manager
 * references exist.
 */
using UnityEngine;
using CSToolManager;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System;

public class LoadContent : MonoBehaviour {
	//vars to measure progress of load
	public bool contentIsReady = false;
	public bool errorThrown = false;
	/// <summary>
	/// Filled only by LoadData, either when the manifest gives no filename or with
	/// CSDataManager.errorMessage when a download fails.
	/// </summary>
	public string errorMessage = "";
	/// <summary>
	/// Runs from 0 to 1 while the data loads; while bundle bytes are gathered it is scaled by 0.9,
	/// so it stays below 1 in that phase.
	/// </summary>
	public float progress = 0.0f;
	public string currentAction = "";

	public enum LoadStage
	{
		none = 0,
		error = 1,
		loadingData = 2,
		loadingModel = 3,
		applyingData = 4,
		finished = 5,
		clearingScene = 6
	};
	/// <summary>
	/// Callers poll this after each yielded sub-coroutine and abort on error; a successful load
	/// ends by resetting it to none.
	/// </summary>
	public LoadStage loadStage = LoadStage.none;

	//hooks to local scripts
	private SessionManager sessionManager;
	private AnnotationManager annotationManager;
	private PresentationMananger presentationManager;
	private MarkManager markManager;
	private DrawLowerRightDock lrd;
	private MultiModelManager multiModelManager;
	private ToolManager_v2 toolManager;
	private GlobalVariables globalsVariables;
	private DrawSessionManager sessionManagerGUI;

	/// <summary>
	/// Filled by LoadModelBytes only when hidden is true, so the hidden load can point
	/// CSModelManager back at the visible model's objects afterwards; it is cleared only at the
	/// next hidden load.
	/// </summary>
	private Dictionary<string, GameObject> childrenBackup = new Dictionary<string, GameObject>();
	/// <summary>
	/// Root of the visible model, saved before a hidden load overwrites CSModelManager.modelRoot.
	/// </summary>
	private GameObject modelRootBackup;

	/// <summary>
	/// processName is one of "loadSession", "loadData", "getModel", "loadModel" or "applySession",
	/// and progress is the 0 to 1 share of that step. Both events are raised without a null check,
	/// so a handler must be attached before any load coroutine runs.
	/// </summary>
	public delegate void ProcessUpdateEvent(string processName, float progress, string currentAction);
	public event ProcessUpdateEvent ProcessUpdate;
	public delegate void ProcessErrorEvent(string processName, string errorMessage);
	public event ProcessErrorEvent ProcessError;

	// Use this for initialization
	void Start () {
		// Each manager is looked up once by type; the coroutines use these references without
		// checks, so a load must start after Start and each manager must exist in the scene.
		sessionManager = (SessionManager) FindObjectOfType(typeof(SessionManager));
		annotationManager = (AnnotationManager) FindObjectOfType(typeof(AnnotationManager));
		presentationManager = (PresentationMananger) FindObjectOfType(typeof(PresentationMananger));
		markManager = (MarkManager) FindObjectOfType(typeof(MarkManager));
		lrd = FindObjectOfType(typeof(DrawLowerRightDock)) as DrawLowerRightDock;
		multiModelManager = FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
		toolManager = (ToolManager_v2)FindObjectOfType(typeof(ToolManager_v2));
		globalsVariables = (GlobalVariables)FindObjectOfType(typeof(GlobalVariables));
		sessionManagerGUI = (DrawSessionManager)FindObjectOfType(typeof(DrawSessionManager));
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Full replacing load. The scene is cleared, then data and model are loaded, the term list is
	/// awaited and the data is applied. Home transforms are recorded before ApplySession, because
	/// ApplySession animates pieces toward those home positions. Recording them after ApplyData and
	/// the corrections makes the homes capture the corrected local transforms.
	/// </summary>
	public IEnumerator LoadContentFromDatafile(string dataName){
		contentIsReady = false;
		loadStage = LoadStage.loadingData;

		//clean-up waits for 1 sec
		yield return new WaitForSeconds (1.0f);

		// Extra models from an earlier multi-model session are cleared only when the manager
		// reports them loaded; ClearScene then destroys the primary model, data and bundle.
		if (multiModelManager.multiModelsLoaded) {
			multiModelManager.ClearAll();
		}

		ClearScene ();
		// The session step is reported as done at once; the session already held in
		// sessionManager.currentSession is applied later by ApplySession.
		ProcessUpdate("loadSession", 1.0f, "Session is loaded");

		//load data
		yield return StartCoroutine(LoadData(dataName));
		// LoadData signals failure only through loadStage, so this check stops the chain;
		// contentIsReady stays false.
		if (loadStage == LoadStage.error) {
			yield break;
		}

		//now get the model
		loadStage = LoadStage.loadingModel;
		yield return null;

		ProcessUpdate ("getModel", 0.0f, "Resolving filename...");
		// Looked up from the same dataName key; LoadData has already waited for the data manifest
		// to be ready.
		string modelName = DataManifest.GetModelName (dataName);

		yield return null;

		// false selects the visible path: objects are gathered from every MeshRenderer in the
		// hierarchy and ConfigureSim runs.
		yield return StartCoroutine (LoadModelBytes (modelName, false));
		if (loadStage == LoadStage.error) {
			yield break;
		}

		loadStage = LoadStage.applyingData;

		ProcessUpdate("applySession", 0.5f, "Waiting for term list..");
		// Polls once per frame. The progress argument stays 0 and the text carries the percentage,
		// e.g. downloadProgress 0.437 gives (int)43.7 = 43, shown as "Waiting for term list...
		// 43%".
		while (!CSTermManager.termListIsReady) {
			int progressInInt = (int) (CSTermManager.downloadProgress * 100.0f);
			string feedbackStr = "Waiting for term list... " + progressInInt.ToString() + "%";
			ProcessUpdate("applySession", 0.0f, feedbackStr);
			yield return null;
		}

		//apply
		ProcessUpdate("applySession", 0.5f, "Applying data to the model...");
		yield return null;
		// Visible loads pass false here; the hidden load passes true.
		CSDataManager.ApplyData(false);

		//apply session
		ProcessUpdate("applySession", 0.5f, "Applying session to the scene...");
		yield return null;

		// Size is calculated before ApplyCytaVioCorrections and calculated again after the home
		// transforms are recorded, just before ApplySession.
		CSModelManager.CalculateModelSize();
		CSModelManager.ApplyCytaVioCorrections();
		yield return null;

		SetupOriginalPositionsAndRotations();

		CSModelManager.CalculateModelSize();
		ApplySession ();
		ProcessUpdate("applySession", 0.5f, "Success! Have fun!");
		// finished is held for half a second before the stage drops to none and contentIsReady
		// becomes true, so observers can tell "just finished" from idle.
		loadStage = LoadStage.finished;

		//wait a few secs for the session to finish
		yield return new WaitForSeconds(0.5f);

		ProcessUpdate("applySession", 1.0f, "Success! Have fun!");
		contentIsReady = true;
		loadStage = LoadStage.none;

		// Set only on success. The multi-model paths compare against it to refuse loading a
		// dataset that is already present.
		CSDataManager.currentDataName = dataName;
	}

	/// <summary>
	/// Adds another dataset's model next to the ones already shown, without ClearScene. A dataset
	/// that is current or already known to multiModelManager is refused. The refusal still reports
	/// finished and, two seconds later, idle with progress 1 so the UI can show the message and
	/// close.
	/// </summary>
	public IEnumerator LoadContentFromDatafile_MultiModel(string dataName, bool addCurrent){

		if (CSDataManager.currentDataName == dataName || multiModelManager.modelStates.ContainsKey(dataName)) {
			LogManager.AddError ("Trying to load a model that's already loaded; ending sequence", "LoadContent/LoadContentFromDatafile_MultiModel");
			ProcessUpdate("applySession", 0.5f, "Error: models already present");
			loadStage = LoadStage.finished;
			yield return new WaitForSeconds(2.0f);
			ProcessUpdate("applySession", 1.0f, "Error: models already present");
			loadStage = LoadStage.none;
			yield break;
		}

		// The on-screen model is registered and faded before the CSModelManager static slots are
		// overwritten by the new model.
		if (addCurrent) {
			multiModelManager.AddCurrentModel();
			multiModelManager.FadeCurrentModelOut();
		}

		contentIsReady = false;
		loadStage = LoadStage.loadingData;
		
		//clean-up waits for 1 sec
		yield return new WaitForSeconds (1.0f);

		ProcessUpdate("loadSession", 1.0f, "Session is loaded");
		
		//load data
		yield return StartCoroutine(LoadData(dataName));
		if (loadStage == LoadStage.error) {
			yield break;
		}
		
		//get multimodels from data
		List<string> multiModelNamesFromData = new List<string>();
		// The names listed in the data file are copied into a local list; after the model finishes
		// loading they are queued as further models.
		if (CSDataManager.currentData.multiModels.Count > 0) {
			foreach (string name in CSDataManager.currentData.multiModels) {
				multiModelNamesFromData.Add(name);
			}
		}


		//now get the model
		loadStage = LoadStage.loadingModel;
		yield return null;

		ProcessUpdate ("getModel", 0.0f, "Resolving filename...");
		string modelName = DataManifest.GetModelName (dataName);
		
		yield return null;
		
		yield return StartCoroutine (LoadModelBytes (modelName, false));
		if (loadStage == LoadStage.error) {
			yield break;
		}
		
		loadStage = LoadStage.applyingData;
		
		ProcessUpdate("applySession", 0.5f, "Waiting for term list..");
		while (!CSTermManager.termListIsReady) {
			int progressInInt = (int) (CSTermManager.downloadProgress * 100.0f);
			string feedbackStr = "Waiting for term list... " + progressInInt.ToString() + "%";
			ProcessUpdate("applySession", 0.0f, feedbackStr);
			yield return null;
		}
		
		//apply
		ProcessUpdate("applySession", 0.5f, "Applying data to the model...");
		yield return null;
		CSDataManager.ApplyData(false);
		// Unlike the single load, no home transforms are recorded here, so only pieces that
		// already carry an OriginalPosition are animated.
		CSModelManager.ApplyCytaVioCorrections();

		// move the objects to where they belong
		foreach (GameObject child in CSModelManager.children.Values) {
			OriginalPosition op = child.GetComponent<OriginalPosition>();
			if (op != null) {
				child.transform.position = UnityEngine.Random.insideUnitSphere * 50.0f;
				MoveMeTo_cs mover = child.AddComponent<MoveMeTo_cs>();
				mover.approxTime = UnityEngine.Random.Range(0.0f, 0.5f);
				mover.finalPos = CSModelManager.modelRoot.transform.TransformPoint(op.homePosition);
			}
			child.active = true;
		}

		ProcessUpdate("applySession", 0.5f, "Success! Have fun!");
		loadStage = LoadStage.finished;
		
		//wait a few secs for the session to finish
		yield return new WaitForSeconds(0.5f);
		
		ProcessUpdate("applySession", 1.0f, "Success! Have fun!");
		contentIsReady = true;
		loadStage = LoadStage.none;
		
		CSDataManager.currentDataName = dataName;

		//load next multimodels
		if (multiModelNamesFromData.Count > 0) {
			// When the data file names more models, the current bundle is unloaded before they are
			// queued; otherwise the model just loaded is registered with the multi-model manager.
			CSModelManager.currentBundle.Unload(true);
			StartCoroutine(multiModelManager.QueueMultiModelsToLoad(multiModelNamesFromData, true));
		} else {
			multiModelManager.AddCurrentModel();
		}
	}

	/// <summary>
	/// Loads a dataset in the background without clearing the scene, applying a session or moving
	/// loadStage except on error. Passing hidden to LoadModelBytes backs up the visible root and
	/// children. They are restored below so CSModelManager points at the visible model again.
	/// </summary>
	public IEnumerator LoadContentFromDatafile_MultiModel_Hidden(string dataName){
		if (CSDataManager.currentDataName == dataName || multiModelManager.modelStates.ContainsKey(dataName)) {
			LogManager.AddError ("Trying to load a model that's already loaded; ending sequence", "LoadContent/LoadContentFromDatafile_MultiModel");
			ProcessUpdate("applySession", 1.0f, "Error: models already present");
			loadStage = LoadStage.none;
			yield break;
		}
		
		// Kept so currentDataName can be put back if it now names the hidden dataset.
		string currentModel_dataName = CSDataManager.currentDataName;
		
		//load data
		yield return null;
		yield return StartCoroutine(LoadData(dataName));
		if (loadStage == LoadStage.error) {
			yield break;
		}
		yield return null;

		string modelName = DataManifest.GetModelName (dataName);
		
		yield return null;
		
		// With hidden true, swapping is turned off once the bytes arrive; it is turned back on
		// below after the model is registered.
		yield return StartCoroutine (LoadModelBytes (modelName, true));
		if (loadStage == LoadStage.error) {
			yield break;
		}
		yield return null;

		CSDataManager.ApplyData(true);
		CSModelManager.ApplyCytaVioCorrections();
		yield return null;
		
		// Must run while CSModelManager still holds the new model's root and children, that is,
		// before the restore below.
		multiModelManager.AddCurrentHiddenModel(dataName);
		yield return null;
		
		//set to true here, because when I start to view the extra model I'll want to fade current model in
		multiModelManager.allowModelSwapping = true;
		
		//reload original data
		if (childrenBackup.Count > 0) {
			// Restored only when the backup holds objects; with an empty backup CSModelManager
			// keeps the hidden model's root and children.
			CSModelManager.modelRoot = modelRootBackup;
			CSModelManager.children.Clear();
			foreach (KeyValuePair<string, GameObject> pair in childrenBackup) {
				CSModelManager.children.Add(pair.Key, pair.Value);
			}
		}
		
		if (CSDataManager.currentDataName == dataName) {
			// Reverts the name only when it equals the hidden dataset and leaves any other value
			// alone.
			CSDataManager.currentDataName = currentModel_dataName;;
		}
		//now you're free to move around the other models
	}

	/// <summary>
	/// Expects children loaded and home positions recorded. After clearing annotations, slides and
	/// marks it takes one of four branches. The branches cover a new session, saved slides without
	/// extra models, slides with extra models, and otherwise restoring saved object states,
	/// annotations and marks. A slide show then plays or ends depending on whether the session has
	/// slides.
	/// </summary>
	public void ApplySession(){
		//get session
		CSSession thisSession = sessionManager.currentSession;

		//if we're here, then we assume no content and we can just clear all the things
		annotationManager.ClearAnnotations();
		presentationManager.ClearAllSlides();
		markManager.ClearAllMarks();

		bool presentationMode = false;
		bool animateHomePosition = false;

		// A session that lists extra models turns on presentationMode and adds its slides here,
		// which keeps the second branch from adding them again.
		if (thisSession.multiModels.Count > 0) {
			presentationMode = true;
			if(thisSession.presentationSlides.Count > 0){
				foreach (CSPresentationSlide s in thisSession.presentationSlides) {
					presentationManager.AddSlide(s);
				}
			}
		}

		// New session: the root moves to the origin and every piece flies home. If the data file
		// lists extra models, they replace the session's list and animateHomePosition is set.
		if (sessionManager.isANewSession) {
			CSModelManager.modelRoot.transform.position = new Vector3(0.0f, 0.0f, 0.0f);

			foreach (GameObject child in CSModelManager.children.Values) {
				OriginalPosition op = child.GetComponent<OriginalPosition>();
				if (op != null) {
					child.transform.position = UnityEngine.Random.insideUnitSphere * 50.0f;
					MoveMeTo_cs mover = child.AddComponent<MoveMeTo_cs>();
					mover.approxTime = UnityEngine.Random.Range(0.0f, 0.5f);
					mover.finalPos = CSModelManager.modelRoot.transform.TransformPoint(op.homePosition);
				}
				child.active = true;
			}

			//check if the data file says there should be other models
			if (CSDataManager.currentData.multiModels.Count > 0) {
				
				//clear multimodels
				thisSession.multiModels.Clear();

				foreach (string s in CSDataManager.currentData.multiModels) {
					thisSession.multiModels.Add(s);
				}

				animateHomePosition = true;
				presentationMode = true;
			}
			
		} else if (thisSession.presentationSlides.Count > 0 && !presentationMode) {
			thisSession.ApplyCamera ();
			presentationManager.ClearAllSlides ();

			foreach (CSPresentationSlide s in thisSession.presentationSlides) {
				presentationManager.AddSlide (s);
			}

			// A positive request focuses that slide when it is in range, else slide 0, and is then
			// reset to -1 so later loads do not reuse it. With 3 slides, request 2 passes 3-1 >= 2
			// and focuses slides[2]; request 5 falls back to slides[0]. Zero or a negative value
			// focuses slides[0] without a reset.
			if(sessionManager.slideToRequestOnLoad > 0){
				if(presentationManager.slides.Count-1 >=sessionManager.slideToRequestOnLoad ) {
					LogManager.AddLogItem("Requesting slide: "+sessionManager.slideToRequestOnLoad, "Load Content");
					presentationManager.RequestFocus (presentationManager.slides[sessionManager.slideToRequestOnLoad]);
				} else {
					presentationManager.RequestFocus (presentationManager.slides[0]);
				}
				sessionManager.slideToRequestOnLoad = -1;
			}else {
				presentationManager.RequestFocus (presentationManager.slides[0]);
			}

		}else if(thisSession.presentationSlides.Count > 0 && presentationMode){

			//set main camera
			Transform mainCam = MainCamera.main.transform;
			// The camera hangs under a focus transform: the camera gets local position and
			// rotation from the data file, while the focus gets world position and rotation.
			Transform mainFocus = MainCamera.main.transform.parent.transform;
			
			mainCam.localPosition = CSDataManager.currentData.GetCameraPositon();
			mainCam.localRotation = CSDataManager.currentData.GetCameraRotation();
			
			mainFocus.position = CSDataManager.currentData.GetFocusPositon();
			mainFocus.rotation = CSDataManager.currentData.GetFocusRotation();

			//then animate all the pieces into their home positions
			foreach (GameObject child in CSModelManager.children.Values) {
				OriginalPosition op = child.GetComponent<OriginalPosition>();
				if (op != null) {
					child.transform.position = UnityEngine.Random.insideUnitSphere * 50.0f;
					MoveMeTo_cs mover = child.AddComponent<MoveMeTo_cs>();
					mover.approxTime = UnityEngine.Random.Range(0.0f, 0.5f);
					mover.finalPos = CSModelManager.modelRoot.transform.TransformPoint(op.homePosition);
				}
				child.active = true;
			}
		}else {
			thisSession.ApplyCamera ();

			// Starts with every child. Each saved object state is applied and its object removed
			// from the list; the pieces left over fly to their home positions.
			List<GameObject> homelessOnes = new List<GameObject>();
			foreach (GameObject child in CSModelManager.children.Values) {
				homelessOnes.Add(child);
			}

			foreach (CSObjectState s in thisSession.objectStates) {
				s.SetObjectToThisState ();
				homelessOnes.Remove(s.GetMyGameObject());
			}

			// move the objects to where they belong
			foreach(GameObject child in homelessOnes){
				OriginalPosition op = child.GetComponent<OriginalPosition>();
				if (op != null) {
					child.transform.position = UnityEngine.Random.insideUnitSphere * 50.0f;
					MoveMeTo_cs mover = child.AddComponent<MoveMeTo_cs>();
					mover.approxTime = UnityEngine.Random.Range(0.0f, 0.5f);
					mover.finalPos = CSModelManager.modelRoot.transform.TransformPoint(op.homePosition);
				}
				child.active = true;
			}

			foreach (CSAnnotation a in thisSession.annotations) {
				annotationManager.MakeAnnotation (a);
			}

			foreach (CSMark m in thisSession.marks) {
				markManager.MakeMark(m);
			}
		}

		// animateHomePosition is true only for a new session whose data file lists models; in that
		// case the bundle is unloaded before the queue starts.
		if (presentationMode) {
			if(animateHomePosition){
				//for loading up extra meshe
				CSModelManager.currentBundle.Unload(true);
			}

			StartCoroutine(multiModelManager.QueueMultiModelsToLoad (thisSession.multiModels, animateHomePosition));
		}
		

		if (thisSession.presentationSlides.Count > 0) {
			// Decided by the slide count alone, whichever branch ran above.
			presentationManager.PlaySlideShow ();
		} else {
			presentationManager.EndSlideShow ();
		}
	}

	/// <summary>
	/// Loads a model with no data file. CSDataManager.InitializeData runs in place of ApplyData,
	/// and no session is applied and no home transforms are recorded. currentDataName is not
	/// changed.
	/// </summary>
	public IEnumerator LoadModelAndInitializeData(string modelName){
		contentIsReady = false;
		loadStage = LoadStage.loadingModel;

		//clean-up waits for 1 sec
		yield return new WaitForSeconds (1.0f);
		
		ClearScene ();

		loadStage = LoadStage.loadingModel;
		yield return null;

		ProcessUpdate("loadSession", 1.0f, "No session to load");
		ProcessUpdate("loadData", 1.0f, "No Data to load");
		ProcessUpdate("getModel", 0.0f, "Loading model...");
		yield return StartCoroutine(LoadModelBytes(modelName, false));
		if (loadStage == LoadStage.error) {
			yield break;
		}
		loadStage = LoadStage.applyingData;
		
		yield return null;

		ProcessUpdate("applySession", 0.5f, "Initializing data...");
		CSDataManager.InitializeData ();

		loadStage = LoadStage.finished;
		ProcessUpdate("applySession", 0.5f, "Success! Have fun!");
		loadStage = LoadStage.finished;
		
		//wait a few secs for the session to finish
		yield return new WaitForSeconds(0.5f);
		
		ProcessUpdate("applySession", 1.0f, "Success! Have fun!");
		contentIsReady = true;
		loadStage = LoadStage.none;

		yield return new WaitForSeconds(0.5f);
		contentIsReady = true;
		loadStage = LoadStage.none;
	}

	/// <summary>
	/// Clears data, destroys the children and root, unloads the bundle, resets languages and clears
	/// slides and annotations, then calls CleanUp last so assets released by these steps can be
	/// unloaded. The children dictionary keeps its entries; LoadModelBytes clears it before
	/// refilling it.
	/// </summary>
	private void ClearScene(){
		CSDataManager.ClearData ();
		foreach (GameObject child in CSModelManager.children.Values) {
			Destroy(child);
		}
		if (CSModelManager.modelRoot != null) {
			Destroy(CSModelManager.modelRoot);
		}
		if (CSModelManager.currentBundle != null) {
			CSModelManager.currentBundle.Unload(true);
		}

		LanguageManager.ResetLanguages ();

		presentationManager.ClearAllSlides ();
		annotationManager.ClearAnnotations ();

		CleanUp ();
	}

	private void CleanUp(){
		// Frees assets that nothing references, then forces a garbage collection.
		Resources.UnloadUnusedAssets ();
		System.GC.Collect ();
	}

	//sequence of loading content methods; gets disposed in LoadContentFromDatafile
	private IEnumerator LoadData(string dataName){

		// Waits for the manifest, resolves the filename, then gets the data. The web player always
		// downloads. Other builds try resources, then the local file, then download and save to
		// the local path. Any failure sets loadStage to error, raises ProcessError and ends the
		// coroutine.
		errorThrown = false;

		progress = 0.0f;
		ProcessUpdate("loadData", 0.0f, "Waiting for manifest...");

		while (!DataManifest.ManifestIsReady ()) {
			// Manifest progress appears only in the text; the progress argument stays 0.
			int progressInInt = (int) (DataManifest.GetProgress () * 100.0f);
			string feedbackStr = "Waiting for manifest... " + progressInInt.ToString() + "%";
			ProcessUpdate("loadData", 0.0f, feedbackStr);
			yield return null;
		}

		//first get the filename of the dataset
		ProcessUpdate("loadData", 0.0f, "Resolving filenae...");
		string filename = DataManifest.GetFilename(dataName);
		yield return null;

		// An empty string from GetFilename is treated as "not in the manifest".
		if (filename == string.Empty) {
			Debug.Log("Could not get filename from data manifest");
			errorMessage = "Could not get filename";

			LogManager.AddError("Could not get filename from data manifest for " + dataName, "LoadContents/LoadData");

			loadStage = LoadStage.error;
			ProcessError("loadData", "Could not get filename from data manifest for " + dataName);
			yield break;
		}

		//if the url is empty and we have no local file, then you have a problem; end the sequence
		//if the url is not empty and there is no local file, then download from url; save to file
		//if the url is not empty and there is a local file, load the local file

		string filenameNoExtension = filename;
		// The bare name is kept for the resources lookup, while the file path and URL use the
		// ".csData" name; e.g. "heart" becomes pathToData + pathSlash + "heart.csData".
		filename += ".csData";

		if (PathManager.webPlayer) {

			string url = PathManager.distributionURL + "/cs_data/" + filename;

			LogManager.AddLogItem("Downloading " + url, "LoadContents/LoadData");

			// The download runs as its own coroutine without being awaited; the single yield gives
			// it a frame to start, and the loop below polls dataIsReady and errorThrown each
			// frame.
			StartCoroutine(CSDataManager.LoadDataFromWeb(url));

			yield return null;

			while (!CSDataManager.dataIsReady) {
				if(CSDataManager.errorThrown){
					Debug.Log ("Downloading error");
					loadStage = LoadStage.error;
					errorMessage = CSDataManager.errorMessage;
					ProcessError("loadData", errorMessage);
					yield break;
				}

				currentAction = "Downloading from web...";
				ProcessUpdate("loadData", CSDataManager.progress, currentAction);
				yield return null;
			}

		}else{

			string pathTodataFile = PathManager.pathToData + PathManager.pathSlash + filename;

			LogManager.AddLogItem("Loading " + pathTodataFile, "LoadContents/LoadData");

			// Resources come first; the local file is tried only when the resources load returns
			// false.
			if(CSDataManager.LoadDataFromResources(filenameNoExtension)){
				LogManager.AddLogItem("Data file loaded from resources: " + filenameNoExtension, "LoadContent/LoadData");
				ProcessUpdate("loadData", 0.5f, "Loading resources file...");
			}else if(File.Exists(pathTodataFile)){
				//load data from file
				CSDataManager.LoadDataFromFile(pathTodataFile);
				ProcessUpdate("loadData", 0.5f, "Loading local file...");
			}else{
				LogManager.AddWarning("File is not local. Trying to download", "LoadContents/LoadData");
				//download data from url
				string url = PathManager.distributionURL + "/cs_data/" + filename;
				LogManager.AddLogItem("Downloading " + url, "LoadContents/LoadData");
				
				StartCoroutine(CSDataManager.LoadDataFromWeb(url));
				
				yield return null;
				
				while (!CSDataManager.dataIsReady) {
					if(CSDataManager.errorThrown){
						Debug.Log ("Downloading error");
						loadStage = LoadStage.error;
						errorMessage = CSDataManager.errorMessage;
						ProcessError("loadData", errorMessage);
						yield break;
					}
					
					progress = CSDataManager.progress;
					ProcessUpdate("loadData", CSDataManager.progress, "Downloading from web...");
					yield return null;
				}
				
				//save it locally for future use
				CSDataManager.SaveData(pathTodataFile, false);
				// The downloaded data is saved to the local path, so the next load of this dataset
				// takes the local file branch.
				ProcessUpdate("loadData", 0.95f, "Saving data file locally...");

				yield return null;
			}
		}

		// Reached only on success, whichever source supplied the data.
		progress = 1.0f;
		ProcessUpdate("loadData", 1.0f, "Data loaded sucessfully!");

		yield return null;
	}

	/// <summary>
	/// Two phases share CSModelManager.bundleIsReady: gathering bytes from web or disk, then
	/// MakeBytesIntoAssetBundle. The bundle's main asset is then instantiated as modelRoot and its
	/// mesh objects are registered, switched off, in children. hidden keeps backups, looks only at
	/// direct children of the root, and skips ConfigureSim and the dock.
	/// </summary>
	private IEnumerator LoadModelBytes(string modelName, bool hidden){
		errorThrown = false;

		progress = 0.0f;
		LogManager.AddLogItem ("Requesting Asset Bytes for " + modelName, "LoadContents/LoadModel");
		
		while (!ModelManifest.ManifestIsReady ()) {
			int progressInInt = (int) (ModelManifest.GetProgress () * 100.0f);
			string feedbackStr = "Waiting for manifest... " + progressInInt.ToString() + "%";
			ProcessUpdate("getModel", 0.0f, feedbackStr);
			yield return null;
		}

		if (PathManager.webPlayer) {
			StartCoroutine(CSModelManager.LoadAssetBundleBytesFromWeb(modelName));
		} else {
			StartCoroutine(CSModelManager.LoadLocalAssetBundleBytes(modelName));
		}
		
		yield return null;

		while (!CSModelManager.bundleIsReady) {
			if(CSModelManager.errorThrown){
				Debug.Log ("Get Bundle failed");
				loadStage = LoadStage.error;
				ProcessError("getModel", "Failed to get asset bundle");
				yield break;
			}

			// The field is scaled by 0.9 while the event gets the raw bundle progress.
			progress = CSModelManager.progress * 0.9f;
			ProcessUpdate("getModel", CSModelManager.progress, "Gathering asset bundle bytes...");
			yield return null;
		}

		// Swapping stays off while a background bundle is built; the hidden load turns it back on.
		if (hidden) {
			multiModelManager.allowModelSwapping = false;
		}

		ProcessUpdate("getModel", 1.0f, "Success!");
		yield return null;

		ProcessUpdate("loadModel", 0.5f, "Decrypting asset bundle...");
		StartCoroutine (CSModelManager.MakeBytesIntoAssetBundle (modelName));
		yield return null;
		
		// A failure here sets loadStage to error without raising ProcessError; callers still stop
		// on the stage check.
		while (!CSModelManager.bundleIsReady) {
			if (CSModelManager.errorThrown) {
				Debug.Log ("Make Bytes into Bundle failed");
				loadStage = LoadStage.error;
				yield break;
			}
			ProcessUpdate("loadModel", 0.5f, "Decrypting asset bundle...");
			yield return null;
		}
		
		ProcessUpdate("loadModel", 0.5f, "Instantiating game object...");
		yield return null;
		// The visible root is saved before the instantiate overwrites it.
		if (hidden) modelRootBackup = CSModelManager.modelRoot;
		CSModelManager.modelRoot = Instantiate (CSModelManager.currentBundle.mainAsset) as GameObject;

		if (hidden) {
			childrenBackup.Clear();
			foreach(KeyValuePair<string, GameObject> pair in CSModelManager.children){
				childrenBackup.Add(pair.Key, pair.Value);
			}
		}

		CSModelManager.children.Clear();

		List<GameObject> uniqueGOs = new List<GameObject>();

		// Walks every MeshRenderer at any depth. Reference objects and repeats are skipped. Each
		// remaining piece is switched off, moved directly under modelRoot and keyed by its name.
		if (!hidden) {
			MeshRenderer[] renderers = CSModelManager.modelRoot.GetComponentsInChildren<
				MeshRenderer>();

			foreach (MeshRenderer renderer in renderers) {
				GameObject childGO = renderer.gameObject;

				//do not allow animation controller objects
				CSModelParameters modelParameters = childGO.transform.GetComponent<CSModelParameters>();
				if(modelParameters!=null){
					if(modelParameters.isReferenceObject){
						continue;
					}
				}

				if (uniqueGOs.Contains (childGO)) {
					continue;
				}
				uniqueGOs.Add (childGO);
				childGO.active = false;
				if (childGO.transform.parent != CSModelManager.modelRoot.transform) {
					childGO.transform.parent = CSModelManager.modelRoot.transform;
				}
				CSModelManager.children.Add (childGO.name, childGO);
			}
			LogManager.AddLogItem (modelName + " loaded with " + CSModelManager.children.Count.ToString () + " objects", "LoadContent/LoadModelBytes");
			//Make them play nice with the sim
			ConfigureSim ();

		} else {
			// Only direct children of the root are examined. Those without a MeshRenderer are
			// switched off with their subtree and not registered. Reference objects are switched
			// off before the check that leaves them unregistered.
			foreach (Transform child in CSModelManager.modelRoot.transform) {

				if(child.gameObject == null){
					continue;
				}
				if(uniqueGOs.Contains(child.gameObject)){
					continue;
				}
				MeshRenderer rend = child.gameObject.GetComponent<MeshRenderer> ();
				if (rend == null) {
					child.gameObject.SetActiveRecursively(false);
				}else{
					uniqueGOs.Add(child.gameObject);
					child.gameObject.active = false;

					//do not allow animation controller objects
					CSModelParameters modelParameters = child.gameObject.transform.GetComponent<CSModelParameters>();
					if(modelParameters!=null){
						if(modelParameters.isReferenceObject){
							continue;
						}
					}
					if(child.gameObject.transform.parent != CSModelManager.modelRoot.transform){
						child.gameObject.transform.parent = CSModelManager.modelRoot.transform;
					}
					CSModelManager.children.Add(child.gameObject.name, child.gameObject);
				}
			}

			LogManager.AddLogItem (modelName + " loaded in the background with " + CSModelManager.children.Count.ToString () + " objects", "LoadContent/LoadModelBytes");
		}

		// Only visible loads change the dock, picking the rigged interface over mesh morph when
		// both components exist; ConfigureSim makes the same choice.
		if (!hidden) {
			CSAnimationManager_Rigged skinnedAnimation = CSModelManager.modelRoot
					.GetComponent<CSAnimationManager_Rigged>();
			CSAnimationManager_MeshMorph meshMorph = CSModelManager.modelRoot.GetComponent<
					CSAnimationManager_MeshMorph>();
			if (skinnedAnimation != null) {
				lrd.ShowSkinnedAnimationInterface();
			} else if (meshMorph != null) {
				lrd.ShowMeshMorphInterface();
			} else {
				lrd.HideDock();
			}
		}


		ProcessUpdate ("loadModel", 1.0f, "Model Loaded!");

				
		yield return null;
	}

	/// <summary>
	/// Sets the dock, then applies the root's CSModelParameters to tool buttons, the presenter and
	/// saving. forceToolsOn is applied after the dissect and label flags, so the tools it names are
	/// shown again. Without parameters, GUI states are refreshed and saving is enabled.
	/// </summary>
	private void ConfigureSim(){
		CSAnimationManager_Rigged skinnedAnimation = CSModelManager.modelRoot
				.GetComponent<
	CSAnimationManager_Rigged>();
		CSAnimationManager_MeshMorph meshMorph = CSModelManager.modelRoot.GetComponent<
				CSAnimationManager_MeshMorph>();
		if (skinnedAnimation != null) {
			lrd.ShowSkinnedAnimationInterface();
		} else if (meshMorph != null) {
			lrd.ShowMeshMorphInterface();
		} else {
			lrd.HideDock();
		}

		//Hide tools
		CSModelParameters modelParameters = CSModelManager.modelRoot.GetComponent<CSModelParameters>();
		if (modelParameters != null) {
			if(modelParameters.disableDissectTools){
				toolManager.DissectButtonsHidden(true);
			}else{
				toolManager.DissectButtonsHidden(false);
			}
			
			if(modelParameters.disableLabelTools){
				toolManager.LabelButtonsHidden(true);
			}else{
				toolManager.LabelButtonsHidden(false);
			}

			if(modelParameters.disablePresenter){
				// Disabling sets the flag directly; otherwise the presenter state is left to
				// HandleGUIStates rather than set to true.
				presentationManager.presenterIsEnabled = false;
			}else{
				globalsVariables.HandleGUIStates();
			}

			if(modelParameters.disableSave){
				sessionManagerGUI.saveSessionIsEnabled = false;
			}else{
				sessionManagerGUI.saveSessionIsEnabled = true;
			}

			foreach(string s in modelParameters.forceToolsOn){
				toolManager.SpecificToolHidden(s, false);
			}
		}else{
			globalsVariables.HandleGUIStates();
			sessionManagerGUI.saveSessionIsEnabled = true;
		}
	}
	
	/// <summary>
	/// Records each child's current local rotation and position as its home, adding an
	/// OriginalPosition where missing and overwriting existing values. The values are local to the
	/// parent, which LoadModelBytes makes modelRoot, matching the TransformPoint used when pieces
	/// fly home.
	/// </summary>
	private void SetupOriginalPositionsAndRotations(){
		foreach (GameObject child in CSModelManager.children.Values) {
			OriginalPosition op = child.GetComponent<OriginalPosition>();
			if (op != null) {
				op.homeQuaternion = child.transform.localRotation;
				op.homePosition = child.transform.localPosition;
			} else {
				op = child.AddComponent<OriginalPosition>();
				op.homeQuaternion = child.transform.localRotation;
				op.homePosition = child.transform.localPosition;
			}
		}
	}
}
