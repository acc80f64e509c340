/*
 * Keeps several loaded models in the scene at once and swaps which one is shown. Each model gets a
 * ModelInfo snapshot in modelStates, keyed by data name, holding its root, bundle, children,
 * per-object states, camera pose and skybox. A swap calls FadeCurrentModelOut and then
 * FadeModelIn: the first saves the camera and hides the current model, the second tweens the
 * camera, restores the new model and points the static CSModelManager references and
 * CSDataManager.currentDataName at it. QueueMultiModelsToLoad loads further data names one after
 * another once the first load finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MultiModelManager : MonoBehaviour {

	public bool multiModelsLoaded;
	public bool transitionInProgress;
	public bool loadingQueueInProgress;
	
	public AnimationCurve transitionCurve = AnimationCurve.EaseInOut(0f,0f,1f,1f);
	
	private LoadContent loadContent;
	private SessionManager sessionManager;
	private DrawLowerRightDock lrd;
	private ManageSkybox skybox;
	
	private string lastModelFaded;
	
	/// <summary>
	/// The entry keyed by CSDataManager.currentDataName is the model on screen.
	/// </summary>
	public Dictionary<string,ModelInfo> modelStates = new Dictionary<string, ModelInfo>();
	/// <summary>
	/// When false, fade and copy requests return without changing anything; FadeModelIn still
	/// clears transitionInProgress.
	/// </summary>
	public bool allowModelSwapping = true;
	
	void Awake(){
		multiModelsLoaded = false;
		loadContent = FindObjectOfType(typeof(LoadContent)) as LoadContent;
		sessionManager = FindObjectOfType(typeof(SessionManager)) as SessionManager;
		lrd = FindObjectOfType(typeof(DrawLowerRightDock)) as DrawLowerRightDock;
		skybox = MainCamera.main.GetComponent<ManageSkybox>();
	}
	
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
		// The flag also turns true once the current session lists any multi-models, even before
		// any are stored here.
		if(!multiModelsLoaded){
			if(sessionManager.currentSession != null && sessionManager.currentSession.multiModels.Count > 0){
				multiModelsLoaded = true;
			}
		}
	}
	
	/// <summary>
	/// Snapshots the model already on screen under the current data name; a name already stored is
	/// ignored, so a second call adds nothing.
	/// </summary>
	public void AddCurrentModel(){
		if(CSDataManager.currentDataName != null && !modelStates.ContainsKey(CSDataManager.currentDataName)){
			ModelInfo info = new ModelInfo(CSModelManager.modelRoot, CSModelManager.currentBundle, DataManifest.GetTitle(CSDataManager.currentDataName), CSDataManager.currentData.skyboxName);
			info.isActive = true;
			
			Transform camF = MainCamera.main.transform;
			// The camera is stored as its local pose under the focus parent, and the focus as its
			// world pose.
			Transform focF = MainCamera.main.transform.parent.transform;
			info.SetCamera(camF.localPosition, focF.position, camF.localRotation, focF.rotation);
						
			foreach (KeyValuePair<string, GameObject> entry in CSModelManager.children) {
				info.children.Add(entry.Key, entry.Value);
				
				CSObjectState objState = new CSObjectState(entry.Value);
				info.objectStatesDict.Add(entry.Value, objState);
			}
			modelStates.Add(CSDataManager.currentDataName,info);
			multiModelsLoaded = true;
		}
	}
	
	/// <summary>
	/// Snapshots a model loaded in the background: it is marked inactive, and its camera pose comes
	/// from the data file rather than the live camera.
	/// </summary>
	public void AddCurrentHiddenModel(string dataName){
		if(!modelStates.ContainsKey(dataName)){
			
			ModelInfo info = new ModelInfo(CSModelManager.modelRoot, CSModelManager.currentBundle, DataManifest.GetTitle(dataName), CSDataManager.currentData.skyboxName);
			info.isActive = false;
			
			info.SetCamera(CSDataManager.currentData.GetCameraPositon(),CSDataManager.currentData.GetFocusPositon(),CSDataManager.currentData.GetCameraRotation(),CSDataManager.currentData.GetFocusRotation());
			
			foreach (KeyValuePair<string, GameObject> entry in CSModelManager.children) {
				info.children.Add(entry.Key, entry.Value);
				
				CSObjectState objState = new CSObjectState(entry.Value, true);
				info.objectStatesDict.Add(entry.Value, objState);
			}
			modelStates.Add(dataName,info);
			multiModelsLoaded = true;
		}
	}
	
	public void FadeCurrentModelOut(){
		
		if(!allowModelSwapping){
			return;
		}
		
		if(CSDataManager.currentDataName == null){
			return;
		}
		lastModelFaded = CSDataManager.currentDataName;
		
		ModelInfo currentModel = null;
		modelStates.TryGetValue(CSDataManager.currentDataName, out currentModel);
		
		if(currentModel != null){
			StartCoroutine(FadeCurrentOut(currentModel));
		}else{
			LogManager.AddError("Couldn't find model in ModelStates: "+CSDataManager.currentDataName,"MultiModelManager/FadeCurrentModelOut");
		}
	}
	
	/// <summary>
	/// The camera pose is saved first so that returning to this model restores the view. It then
	/// waits for animations to stop, records each tracked object's current state and fades out the
	/// active ones; untracked children of the root are switched off, the dock is hidden and the
	/// entry is marked inactive.
	/// </summary>
	private IEnumerator FadeCurrentOut(ModelInfo currentInfo){
		Transform camF = MainCamera.main.transform;
		Transform focF = MainCamera.main.transform.parent.transform;
		currentInfo.SetCamera(camF.localPosition, focF.position, camF.localRotation, focF.rotation);
		
		yield return StartCoroutine(CheckAndTurnOffAnimationsPlaying());
		yield return null;
		
		foreach (KeyValuePair<GameObject, CSObjectState> pair in currentInfo.objectStatesDict) {
			pair.Value.UpdateStateToCurrent();	
			if(pair.Value.isActive){
				Appearance app = pair.Value.GetMyAppearance();
				StartCoroutine(app.FadeToHidden());
			}
		}
		
		yield return null;
		
		foreach (Transform child in currentInfo.modelRoot.transform) {
			if(!currentInfo.objectStatesDict.ContainsKey(child.gameObject)){
				child.gameObject.SetActiveRecursively(false);
			}
		}
		CheckAndHandleAnimationDock(false);
		currentInfo.isActive = false;
	}
	
	public void FadeModelIn(string modelDataName){
		
		if(!allowModelSwapping){
			transitionInProgress = false;
			return;
		}
		
		ModelInfo newModel = null;
		modelStates.TryGetValue(modelDataName, out newModel);
		
		if(newModel != null){
			StartCoroutine(FadeIn(newModel,modelDataName));
		}else{
			LogManager.AddError("Couldn't find model in ModelStates: "+modelDataName,"MultiModelManager/FadeModelIn");
		}
		
	}
	
	/// <summary>
	/// The camera tween runs alongside this coroutine for one second, while the skybox switches at
	/// once and restoring starts after 0.25 seconds. Only objects whose stored state is active are
	/// restored, and any without an Appearance are skipped.
	/// </summary>
	private IEnumerator FadeIn(ModelInfo currentInfo, string modelDataName){
		yield return null;
	
		StartCoroutine(TransitionCamera(currentInfo.camPos,currentInfo.focusPos,currentInfo.camQuat,currentInfo.focusQuat));
		skybox.SetSkybox(currentInfo.skyboxName);
		yield return new WaitForSeconds(0.25f);
		
		CSDataManager.currentDataName = modelDataName;
		
		foreach (KeyValuePair<GameObject,CSObjectState> pair in currentInfo.objectStatesDict) {
			if(pair.Value.isActive){
				Appearance app = pair.Value.GetMyAppearance();
				if(app != null){
					StartCoroutine(app.RestoreFromHidden());
				}
			}
		}
		yield return null;
		
		//transfer current references
		CSModelManager.modelRoot = currentInfo.modelRoot;
		CSModelManager.currentBundle = currentInfo.bundle;
		
		CSModelManager.children.Clear();
		
		foreach (KeyValuePair<string, GameObject> pair in currentInfo.children) {
			CSModelManager.children.Add(pair.Key, pair.Value);
		}
		
		//turn on model components not indicated by their states (components being annotations primarily)
		
		foreach (Transform child in currentInfo.modelRoot.transform) {
			if(!currentInfo.objectStatesDict.ContainsKey(child.gameObject)){
				child.gameObject.SetActiveRecursively(true);
			}
		}
		
		CheckAndHandleAnimationDock(true);
		currentInfo.isActive = true;
		transitionInProgress = false;
	}
	
	/// <summary>
	/// Switches to a stored model at once, with no camera tween, no fade and no restoring of
	/// per-object states; only untracked children are reactivated, and tracked objects keep
	/// whatever active state they have.
	/// </summary>
	public void CopyModelIn(string modelDataName){
		if(!allowModelSwapping){
			return;
		}
		ModelInfo newModel = null;
		modelStates.TryGetValue(modelDataName, out newModel);
		
		if(newModel != null){
			//transfer current references
			CSModelManager.modelRoot = newModel.modelRoot;
			CSModelManager.currentBundle = newModel.bundle;
			
			CSModelManager.children.Clear();
			
			foreach (KeyValuePair<string, GameObject> pair in newModel.children) {
				CSModelManager.children.Add(pair.Key, pair.Value);
			}
			
			CSDataManager.currentDataName = modelDataName;
			
			//turn on full model
			foreach (Transform child in newModel.modelRoot.transform) {
				if(!newModel.objectStatesDict.ContainsKey(child.gameObject)){
					child.gameObject.SetActiveRecursively(true);
				}
			}
			
			skybox.SetSkybox(newModel.skyboxName);
			CheckAndHandleAnimationDock(true);
			newModel.isActive = true;		
		}else{
			LogManager.AddError("Couldn't find model in ModelStates: "+modelDataName,"MultiModelManager/CopyModelIn");
		}
		
	}
	
	/// <summary>
	/// A rigged animation takes precedence over a mesh morph when the root has both.
	/// </summary>
	private void CheckAndHandleAnimationDock(bool modelBeingTurnedOn){
		if(modelBeingTurnedOn){
			CSAnimationManager_Rigged skinnedAnimation = CSModelManager.modelRoot.GetComponent<CSAnimationManager_Rigged>();
			CSAnimationManager_MeshMorph meshMorph = CSModelManager.modelRoot.GetComponent<CSAnimationManager_MeshMorph>();

			if(skinnedAnimation != null){
				lrd.ShowSkinnedAnimationInterface();
			}else if (meshMorph != null){
				lrd.ShowMeshMorphInterface();
			}else{
				lrd.HideDock();
			}
		}else{
			lrd.HideDock();
		}
	}
	
	/// <summary>
	/// A rigged animation is stopped and the coroutine waits one frame; a mesh morph is switched
	/// off only if it is enabled, after which the coroutine waits until the component's enabled
	/// flag is false.
	/// </summary>
	private IEnumerator CheckAndTurnOffAnimationsPlaying(){
		CSAnimationManager_Rigged skinnedAnimation = CSModelManager.modelRoot.GetComponent<CSAnimationManager_Rigged>();
		CSAnimationManager_MeshMorph meshMorph = CSModelManager.modelRoot.GetComponent<CSAnimationManager_MeshMorph>();

		if(skinnedAnimation != null){
			skinnedAnimation.StopAnimations();
			lrd.EnableStandardTools();
			yield return null;
		}else if (meshMorph != null){
			if(meshMorph.morphIsEnabled){
				meshMorph.morphIsEnabled = false;
				lrd.EnableStandardTools();
				
				while(meshMorph.enabled){
					yield return null;	
				}
			}
		}
	}
	
	/// <summary>
	/// Destroys each stored model's children and root, unloads its bundle together with objects
	/// loaded from it, and empties modelStates; multiModelsLoaded goes back to false so Update can
	/// set it again from the session.
	/// </summary>
	public void ClearAll(){		
		foreach (KeyValuePair<string, ModelInfo> pair in modelStates) {
			foreach (Transform child in pair.Value.modelRoot.transform) {
				Destroy(child.gameObject);
			}
			if(pair.Value.modelRoot != null){
				Destroy(pair.Value.modelRoot);		
			}
			if(pair.Value.bundle != null){
				pair.Value.bundle.Unload(true);
			}
			pair.Value.objectStatesDict.Clear();
			pair.Value.children.Clear();
		}
		modelStates.Clear();
		
		Resources.UnloadUnusedAssets();
		
		multiModelsLoaded = false;
	}
	
	/// <summary>
	/// Moves the camera from its current pose to the target over one second, shaped by
	/// transitionCurve. Lerp and Slerp clamp their factor to 0..1, so on the last frame, where
	/// percent passes 1, the camera lands on the target. Halfway, at 0.5 seconds, the default ease
	/// curve gives 0.5.
	/// </summary>
	private IEnumerator TransitionCamera ( Vector3 newCamPos, Vector3 newFocusPos, Quaternion newCamQuat, Quaternion newFocusQuat ){
		float duration = 1.0f;
		float timePassed = 0.0f;
		float percent = 0.0f;
		float evaluatedPercent = 0.0f;
		
		Transform camTransform = MainCamera.main.transform;
		Transform focusTransform = MainCamera.main.transform.parent.transform;
		
		
		Vector3 startCamPos = camTransform.localPosition;
		Vector3 startFocusPos = focusTransform.position;
		
		Quaternion startCamQuat = camTransform.localRotation;
		Quaternion startFocusQuat = focusTransform.rotation;
		
		while(percent <= 1.0f){
			
			timePassed += Time.deltaTime;
			percent = timePassed / duration;
			evaluatedPercent = transitionCurve.Evaluate(percent);
			
			//lerp values
			camTransform.localPosition = Vector3.Lerp(startCamPos, newCamPos, evaluatedPercent);
			focusTransform.position = Vector3.Lerp(startFocusPos, newFocusPos, evaluatedPercent);

			camTransform.localRotation = Quaternion.Slerp(startCamQuat, newCamQuat, evaluatedPercent);
			focusTransform.rotation = Quaternion.Slerp(startFocusQuat, newFocusQuat, evaluatedPercent);
			
			yield return null;
		}
	}
	
	/// <summary>
	/// Waits until LoadContent is idle. For an ordinary model it waits one more second and
	/// snapshots the model on screen; for a multi-model model the first other data name is loaded
	/// with the visible loader and the rest are loaded hidden. The current data name is skipped, so
	/// three names with one current load two.
	/// </summary>
	public IEnumerator QueueMultiModelsToLoad(List<string> dataNames, bool isAMultiModelModel){
		loadingQueueInProgress = true;
		while (loadContent.loadStage != LoadContent.LoadStage.none) {
			yield return null;	
		}
		bool showLoadedModel = false;
		
		if(!isAMultiModelModel){
			yield return new WaitForSeconds (1.0f);
			AddCurrentModel();
		}else{
			showLoadedModel = true;
		}
		
		yield return null;
		
		foreach (string dataName in dataNames) {
			if(dataName != CSDataManager.currentDataName){
			
				yield return null;
				
				if(showLoadedModel){
					//don't load into memory, assume the current model contents are loaded into memory
					yield return StartCoroutine(loadContent.LoadContentFromDatafile_MultiModel(dataName, false));
					showLoadedModel = false;
				}else{
					yield return StartCoroutine(loadContent.LoadContentFromDatafile_MultiModel_Hidden(dataName));
				}
				
			}else{
				yield return null;
			}
		}
		loadingQueueInProgress = false;
	}
}

public class ModelInfo{
	public GameObject modelRoot;
	public AssetBundle bundle;
	public string title;
	public bool isActive; //off means the gameObjects in the root are individually off, and their states are stored on unique ones
	
	//dict of all child objects in the root object
	public Dictionary<string,GameObject> children = new Dictionary<string, GameObject>();
	
	//dict of only child objects that have custom states (built when hidden or added)
	public Dictionary<GameObject,CSObjectState> objectStatesDict = new Dictionary<GameObject, CSObjectState>();
	
	//camera/focus positions
	public Vector3 camPos = new Vector3();
	public Vector3 focusPos = new Vector3();
	public Quaternion camQuat = new Quaternion();
	public Quaternion focusQuat = new Quaternion();
	
	public string skyboxName = string.Empty;
	
	
	public ModelInfo(){
		modelRoot = new GameObject();
		bundle = new AssetBundle();	
		isActive = false;
	}
	
	public ModelInfo( GameObject root, AssetBundle bun, string officialName, string sky ){
		modelRoot = new GameObject();
		modelRoot = root;
		
		bundle = new AssetBundle();
		bundle = bun;
		
		title = officialName;
		skyboxName = sky;
		
		isActive = false;
	}
	
	/// <summary>
	/// camPos and camQuat are local to the focus parent; focusPos and focusQuat are in world space.
	/// </summary>
	public void SetCamera( Vector3 cPos, Vector3 fPos, Quaternion cQuat, Quaternion fQuat){
		camPos = cPos;
		focusPos = fPos;
		camQuat = cQuat;
		focusQuat = fQuat;	
	}
}
