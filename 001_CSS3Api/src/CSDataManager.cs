using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Static holder for the loaded CSData and the status flags that callers poll while the web loader
/// coroutine runs. Every loader replaces currentData rather than filling it in place.
/// </summary>
public class CSDataManager {
	public static float progress;
	public static bool errorThrown = false;
	public static string errorMessage;
	public static bool dataIsReady = false;
	public static string currentDataName;

	public static CSData currentData = new CSData();

	//Load data from resources
	//will return true if data was successfully read. False if not, (and erorr is shown).
	public static bool LoadDataFromResources(string dataFileName) {
		// Resources.Load takes a path relative to a Resources folder with no file extension, and
		// returns null when nothing is there.
		TextAsset csDataFile = (TextAsset)Resources.Load("csData/"+dataFileName);
		if(csDataFile == null) {
			LogManager.AddWarning(dataFileName + " doesn't exist in the csData resources", "CSDataManager/LoadDataFromResources");
			return false;
		}
		
		//clear out existing data 
		currentData.ClearData();
		
		// ClearData has already run, so if parsing throws, currentData stays cleared instead of
		// keeping the previous data.
		XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(CSData));
		try {
			using (System.IO.Stream reader = Utilities.GenerateStreamFromString(csDataFile.text)) {
				// Deserialize builds a new CSData, so any reference held to the old currentData
				// will not see the loaded values.
				currentData = (CSData)deserializer.Deserialize(reader);
				reader.Dispose();
			}
		}
		catch(System.Exception e) {
			LogManager.AddError("Exception caught! " + e.ToString(), "CSDataManager/LoadDataFromResources");
			return false;
		}

		LogManager.AddLogItem ("Data file successfully read from resources: " + dataFileName, "CSDataManager/LoadDataFromResources");
		return true;
	}

	//Load data from loaded model folder
	//will return true if data was successfully read. False if not, (and erorr is shown).
	public static bool LoadDataFromFile(string pathToData) {
		//clear out existing data and attached tags/labels/overrides
		currentData.ClearData();

		XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(CSData));
		System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
		// With no resolver, external resources referenced from the document are not fetched while
		// parsing.
		settings.XmlResolver = null;
		try {
			using (System.IO.TextReader reader = new System.IO.StreamReader(pathToData))
			using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, settings)) {
				currentData = (CSData)deserializer.Deserialize(xmlReader);
			}
		}
		catch(System.Exception e) {
			// Failures here only reach the Unity console and return false. errorThrown and
			// errorMessage are not touched.
			Debug.Log("Exception caught! " + e.ToString());
			return false;
		}
		return true;
	}

	//Load data from web
	public static System.Collections.IEnumerator LoadDataFromWeb(string urlToData) {

		// Flags are reset first so callers polling them do not read the result of an earlier load.
		CSDataManager.errorThrown = false;
		CSDataManager.progress = 0;
		CSDataManager.dataIsReady = false;
		
		CSDownloadItem dli = DownloadManager.AddToQueue (urlToData, "Data", true);
		LogManager.AddLogItem("Reading Data from " + urlToData, "CSDataManager.LoadDataFromWeb");
		//until file is downloaded update our progress variable and yield null
		while(!dli.isFinished) {
			CSDataManager.progress = dli.progress;
			yield return null;
		}
		
		//check for errors
		if ( !string.IsNullOrEmpty(dli.errorString) ) {
			Debug.Log("WWW error! " + dli.errorString);
			CSDataManager.errorThrown = true;
			CSDataManager.errorMessage = "Download error: " + dli.errorString;
			LogManager.AddError(CSDataManager.errorMessage, "CSDataManager.LoadDataFromWeb");
			yield break;
		}
		
		//clear out existing data
		currentData.ClearData();
		
		//load in the data, from xml
		XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(CSData));
		System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
		settings.XmlResolver = null;
		try {
			using (System.IO.TextReader reader = new System.IO.StringReader(dli.wwwText))
			using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, settings)) {
				currentData = (CSData)deserializer.Deserialize(xmlReader);
			}
		}
		catch(System.Exception e) {
			Debug.Log("Exception caught! " + e.ToString());
			// On a parse error dataIsReady stays false, so pollers must also watch errorThrown to
			// stop waiting.
			CSDataManager.errorThrown = true;
			CSDataManager.errorMessage = "Error while downloading data file " + e.ToString();
			yield break;
		}
		
		// Set only after a full download and parse with no errors.
		CSDataManager.dataIsReady = true;
	}

	//use the item tags in 'data' to attach tags and labels to the model, also am moving translations here from model manager
	public static void ApplyData( bool hidden ) {
		// When hidden is true the skybox is left as it is, but the objects are still set up.
		if ( !hidden ) {
			ManageSkybox mySkyboxManager = MainCamera.main.GetComponent<ManageSkybox>();
			if ( mySkyboxManager != null ) {
				mySkyboxManager.SetSkybox( currentData.skyboxName );
			}
		}

		//iterate each csItem, and update it's children
		foreach(CSObjectInfo info in currentData.csObjects) {

			//get the item
			GameObject go = info.GetGameObject();
			if ( go == null ) {
				Debug.Log( "Could not get a game object for " + info.goName );
				LogManager.AddWarning( "Could not get a game object for " + info.goName, "CSDataManager/ApplyData" );
				continue;
			}

			// Components are added on every call, so call this once per loaded model. The home
			// pose is the current world transform, so objects must not have been moved yet.
			OriginalPosition op = go.AddComponent<OriginalPosition>();
			op.homePosition = go.transform.position;
			op.homeQuaternion = go.transform.rotation;

			ExplodePosition ep = go.AddComponent<ExplodePosition>();
			ep.explodePosition = info.GetExplodePos();

			Appearance a;
			a = go.AddComponent<Appearance>();
			a.opacity = 1;

			//attach item tags defined in data to the item
			foreach(string tag in info.tags) {
				// Tags is only created when the item has at least one tag.
				Tags tagsComponent = go.GetComponent<Tags>();
				if ( !(bool)tagsComponent ) {
					tagsComponent = go.AddComponent<Tags>();
				}
				tagsComponent.myTags.Add(tag);
			}

			//attach labels for this object
			ObjectLabel labelComponent = go.GetComponent<ObjectLabel>();
			if ( labelComponent == null ) {
				labelComponent = go.AddComponent<ObjectLabel>();
			}

			labelComponent.SetLabelFromTranslationFrame(info.termFrameNumber);
			// A negative translationFrame means no term frame was found. The fallbacks are
			// defaulLabel first, then the "English" label. If there are several English labels,
			// the last one wins.
			if ( labelComponent.translationFrame < 0 ) {
				labelComponent.defaultLabel = info.defaulLabel;
				if ( labelComponent.defaultLabel == string.Empty ) { 
					foreach(CSObjectInfo.Label l in info.labels) {
						//the language names here must match the original language names used by the old language system
						if (l.language == "English") {
							labelComponent.defaultLabel = l.label;
						}
					}//iterate each label
				}//if there is no default label
			}//if we did not find a term frame for this object
		}//iterate each csObject
	}

	public static bool SaveData(string pathToData, bool removeItemsWithoutGameObject) {

		List<CSObjectInfo> objectsToRemove = new List<CSObjectInfo>();
		// When multiModels has entries, csObjects is emptied, so the saved file holds no
		// per-object data.
		if(currentData.multiModels.Count == 0) { //if there is no multi model data
			//iterate each csItem
			foreach ( CSObjectInfo info in currentData.csObjects ) {
				//fetch game object
				GameObject go = info.GetGameObject();
				if ( go == null ) {
					// These are collected and removed after the loop, because removing from a List
					// inside its own foreach throws InvalidOperationException.
					objectsToRemove.Add(info);
				}
				else {

					//clear tags, add tags from go
					info.tags.Clear();
					Tags componentTags = go.GetComponent<Tags>();
					if ( componentTags ) {
						foreach(string tag in componentTags.myTags) {
							info.tags.Add(tag);
						}
					}

					//clear labels, add labels from go
					info.labels.Clear();
					ObjectLabel ol = go.GetComponent<ObjectLabel>();
					// Without an ObjectLabel, defaulLabel and termFrameNumber keep their earlier
					// values while labels is still emptied.
					if ( ol ) {
						//put in default
						info.defaulLabel = ol.defaultLabel;
						info.termFrameNumber = ol.translationFrame;
					}

					ExplodePosition ep = go.GetComponent<ExplodePosition>();
					if ( ep ) {
						info.SetExplodePos(ep.explodePosition);
					}
					
					ChallengeDifficulty cd = go.GetComponent<ChallengeDifficulty>();
					if(cd) {
						info.challengeDifficulty = cd.myDifficulty;
					}
					else {
						// Objects without a ChallengeDifficulty component are saved with
						// difficulty 1.
						info.challengeDifficulty = 1;
					}
				}
			} //iterate each csItem
			
			//delete the items we could not find any gameobject for if we are told too
			if(removeItemsWithoutGameObject) {
				foreach ( CSObjectInfo info in objectsToRemove ) {
					currentData.csObjects.Remove(info);
				}
			}
		} else { //if we have multi model data, we probably don't want to save the csObjects since the models don't exist
			currentData.csObjects.Clear();
		}
		
		//save data as XML
		XmlSerializer serializer = new XmlSerializer(typeof(CSData));
		try {
			using ( System.IO.TextWriter writer = new System.IO.StreamWriter(pathToData) ) {
				serializer.Serialize(writer, currentData);
			}
		}
		catch(System.IO.IOException e) {
			Debug.Log("Exception caught! " + e.ToString());
			return false;
		}
		return true;
	}

	public static int GetObjectCount() {
		return currentData.csObjects.Count;
	}

	public static void ClearData() {
		currentData.ClearData();
	}

	public static void StoreInitialView() {
		Transform cam = MainCamera.main.transform;
		// Requires the camera to have a parent. The camera pose is stored relative to it, and the
		// parent's pose is stored in world space.
		Transform focus = cam.parent;
		currentData.cameraPosition = Utilities.VectorToString(cam.localPosition);
		currentData.cameraRotation = Utilities.QuatToString(cam.localRotation);
		currentData.focusPosition = Utilities.VectorToString(focus.position );//this is parent(0,0,0).
		currentData.focusRotation = Utilities.QuatToString(focus.rotation );
	}

	public static void InitializeData() {
		StoreInitialView();

		//initialize language
		LanguageManager.InitializeLabels();

		//before we save, make sure we have original positions and rotations
		foreach ( GameObject go in CSModelManager.children.Values ) {
			// Like ApplyData, this adds components unconditionally, so run it once per object.
			OriginalPosition op = go.AddComponent<OriginalPosition>();
			op.homePosition = go.transform.position;
			op.homeQuaternion = go.transform.rotation;

			Appearance a;
			a = go.AddComponent<Appearance>();
			a.opacity = 1;
			currentData.csObjects.Add(new CSObjectInfo(go));
			go.active = true;
		}
	}//initialize data struct for export

	//Recieves game object from hit sphere on and bpmins menu structure
	[ContextMenu("Add this object to CS Data")]
	public static void AddObjectToCSData(GameObject addMe) {
		OriginalPosition op = addMe.AddComponent<OriginalPosition>();
		op.homePosition = addMe.transform.position;
		op.homeQuaternion = addMe.transform.rotation;

		Debug.Log(addMe.name);
		Debug.Log(op.homePosition);

		Appearance a;
		a = addMe.AddComponent<Appearance>();
		a.opacity = 1;

		LanguageManager.InitializeLabel(addMe);
		currentData.csObjects.Add(new CSObjectInfo(addMe));
	}//Recieves game object from hit sphere on and bpmins menu structure
}
