/*
 * Loads an encrypted model bundle and prepares it for use in two coroutine stages. The first stage
 * fills assetBundleBytes, either by a queued web download or from resources, a local file, or a
 * cached download. The second stage, MakeBytesIntoAssetBundle, decrypts those bytes into
 * currentBundle. The stages share static state rather than return values: callers watch
 * bundleIsReady, errorThrown, errorMessage and progress while each coroutine runs, and must finish
 * a byte loader before starting the second stage. CalculateModelSize and ApplyCytaVioCorrections
 * work on the model after it is built, through children and modelRoot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

//deals with loading external and internal asset bundles
public class CSModelManager {
	public static GameObject modelRoot;
	public static AssetBundle currentBundle;
	/// <summary>
	/// Keyed by string and filled outside this class; CalculateModelSize walks only its values.
	/// </summary>
	public static Dictionary<string, GameObject> children = new Dictionary<string, GameObject>();

	public static bool errorThrown;
	public static string errorMessage;
	
	/// <summary>
	/// Multiplied into modelRoot's scale by ApplyCytaVioCorrections, so a scale of (1,1,1) becomes
	/// (0.02,0.02,0.02).
	/// </summary>
	public static float cytaVioScale = 0.02f;
	public static bool bundleIsReady = false;
	public static float progress;
	
	/// <summary>
	/// Each byte loader resets this to null on entry, so a failed load leaves null rather than the
	/// previous model's bytes, and MakeBytesIntoAssetBundle then refuses to run.
	/// </summary>
	public static byte[] assetBundleBytes;
	public static byte[] decryptedData;

	public static Bounds modelBounds;



	/// <summary>
	/// Looks the model up in ModelManifest, appends ".csModel" and fetches the file from the
	/// distribution server's cs_models folder through the DownloadManager queue.
	/// </summary>
	public static IEnumerator LoadAssetBundleBytesFromWeb(string modelName) {
		bundleIsReady = false;
		errorThrown = false;
		assetBundleBytes = null;

		//get the file name
		string filename = ModelManifest.GetFilename(modelName);
		// An empty name means the manifest had no entry, so no URL is built and the error flags
		// are set instead.
		if(filename == string.Empty) {
			Debug.Log("Could not get filename from model manifest");
			errorMessage = "Could not get filename";
			LogManager.AddError("Could not get filename from model manifest for " + modelName, "CSModelManager/GetAssetBundleFromWeb");
			errorThrown = true;
			yield break;
		}
		filename += ".csModel";

		//build our url to the asset bundle file
		string url = PathManager.distributionURL + "/cs_models/" + filename;
		LogManager.AddLogItem("Downloading bytes from " + url, "CSModelManager/LoadAssetBundleBytesFromWeb");
		
		CSDownloadItem dli = DownloadManager.AddToQueue(url, "Model", true);
		
		//until file is downloaded update our progress variable and yield null
		while(!dli.isFinished) {
			// Copied every frame so that pollers see download progress while the coroutine yields.
			progress = dli.progress;
			yield return null;
		}
		
		//check for errors
		if ( !string.IsNullOrEmpty(dli.errorString) ) {
			Debug.Log("WWW error! " + dli.errorString);
			errorThrown = true;
			errorMessage = "Download error: " + dli.errorString;
			LogManager.AddError(errorMessage, "CSModelManager.LoadAssetBundleBytesFromWeb");
			yield break;
		}

		//our bundle won't be null, if we have no errors, done
		assetBundleBytes = dli.wwwBytes;
		// Only reached when the download reported no error string.
		bundleIsReady = true;
	}

	/// <summary>
	/// Tries three sources in order: the csModels resources, then a file under pathToModels, then a
	/// direct download that is also cached to that file.
	/// </summary>
	public static IEnumerator LoadLocalAssetBundleBytes(string modelName) {
		
		bundleIsReady = false;
		errorThrown = false;
		assetBundleBytes = null;
		
		string filename = ModelManifest.GetFilename(modelName);
		LogManager.AddLogItem("Getting bytes from " + filename, "CSModelManager/LoadLocalAssetBundleBytes");
		
		if (filename == string.Empty) {
			Debug.Log("Could not get filename from model manifest");
			errorMessage = "Could not get filename";
			LogManager.AddError("Could not get filename from model manifest for " + modelName, "CSModelManager/GetLocalBundle");
			errorThrown = true;
			yield break;
		}
		
		string filenameNoExtension = filename;
		filename += ".csModel";
		
		//build string path, so we can try to load locally
		string localFilePath = PathManager.pathToModels + "/" + filename;
		
		//try and load model from asset resources
		TextAsset modelText = (TextAsset)Resources.Load("csModels/" + filenameNoExtension);
		if ( modelText == null ) {
			LogManager.AddWarning(filenameNoExtension + " doesn't exist in the csModels resources", "CSModelManager/LoadLocalAssetBundleBytes");
		}
		
		if ( modelText != null ) {
			try {
				assetBundleBytes = modelText.bytes;
				LogManager.AddLogItem("Model file loaded from resources: " + filenameNoExtension, "CSModelManager/LoadLocalAssetBundleBytes");
			} catch ( IOException e ) {
				errorThrown = true;
				errorMessage = "Error caught while loading file " + filename + "\n";
				errorMessage += e.Message;
				Debug.Log("IO Error Exception caught");
				LogManager.AddError(errorMessage, "LoadContents/LoadModel");
				yield break;
			}
		}
		
		else if ( System.IO.File.Exists(localFilePath) ) {
			try {
				using (FileStream fs = new FileStream(localFilePath, FileMode.Open, FileAccess.Read))
				{ 
					BinaryReader br = new BinaryReader(fs);
					long numBytes = fs.Length;
					// Reads the whole file in one call, sized from the stream length.
					assetBundleBytes = br.ReadBytes((int)numBytes);
					br.Close();
					fs.Dispose();
				}
			} catch ( IOException e ) {
				errorThrown = true;
				errorMessage = "Error caught while loading file " + filename + "\n";
				errorMessage += e.Message;
				Debug.Log("IO Error Exception caught");
				LogManager.AddError(errorMessage, "LoadContents/LoadModel");
				yield break;
			}
		}
		else {
			LogManager.AddWarning("File is not local. Trying to download", "CSModelManager/GetLocalBundlel");
			string url = PathManager.distributionURL + "/cs_models/" + filename; //this is a full on url
			LogManager.AddLogItem("Downloading bytes from " + filename, "CSModelManager/LoadLocalAssetBundleBytes");
			
			// Unlike LoadAssetBundleBytesFromWeb, this path uses WWW directly and bypasses
			// DownloadManager.
			WWW www = new WWW(url);
			
			//until file is downloaded update our progress variable and yield null
			while ( !www.isDone ) {
				progress = www.progress;
				yield return null;
			}
			if ( www.error != null ) {
				errorThrown = true;
				errorMessage = "Error caught while downloading " + filename + "\n";
				errorMessage += www.error;
				Debug.Log("WWW error");
				LogManager.AddError(errorMessage, "CSModelManager/GetLocalBundle");
				yield break;
			}
			
			assetBundleBytes = www.bytes;
			
			//now write to the local file, for next time
			try {
				// Saves the downloaded bytes to localFilePath, so the next call takes the
				// local-file branch instead of downloading again.
				using ( FileStream stream = new FileStream(localFilePath, FileMode.Create, FileAccess.Write, FileShare.Read) ) {
					stream.Write(assetBundleBytes, 0, assetBundleBytes.Length);
				}
			} catch {
				// A failed write only logs a warning: the downloaded bytes are still used and
				// bundleIsReady is still set.
				LogManager.AddWarning("Could not write asset bundle locally", "CSModelManager/GetLocalBundle");
			}
		}
		bundleIsReady = true;
	}
	
	/// <summary>
	/// Requires assetBundleBytes from one of the loaders. Decryption receives the model's
	/// ".csModel" filename, and the bundle is then built in memory.
	/// </summary>
	public static IEnumerator MakeBytesIntoAssetBundle(string modelName) {
		bundleIsReady = false;
		errorThrown = false;
		
		if ( assetBundleBytes == null || assetBundleBytes.Length == 0 ) {
			Debug.Log("Asset bundle byte array is empty or null");
			errorMessage = "There is a problem with the asset bundle byte array";
			LogManager.AddError(errorMessage, "CSModelManager/MakeBytesIntoAssetBundle");
			errorThrown = true;
			yield break;
		}
		
		string modelPass = "MODEL_PASSWORD_PLACEHOLDER";
		
		string filename = ModelManifest.GetFilename(modelName) + ".csModel";
		
		//convert to a decrypted asset bundle
		decryptedData = CryptKeeper.DecryptBytes(assetBundleBytes, modelPass, filename, "1cudbl66pr30sscv");
		
		//make a bundle out of the bytes
		AssetBundleCreateRequest bundle = AssetBundle.CreateFromMemory(decryptedData);
		while(!bundle.isDone) {
			progress = bundle.progress;
			yield return null;
		}

		// A null bundle means the decrypted bytes could not be read as an asset bundle.
		if ( bundle.assetBundle == null ) {
			Debug.Log("Could not create asset bundle from bytes");
			errorMessage = "There is a problem creating the asset bundle";
			LogManager.AddError(errorMessage, "CSModelManager/MakeBytesIntoAssetBundle");
			errorThrown = true;
			yield break;
		}

		//load asset bundle's main asset
		AssetBundleRequest request = bundle.assetBundle.LoadAsync(modelName, typeof(GameObject));
		while(!request.isDone) {
			progress = request.progress;
			yield return null;
		}
		
		yield return null;
		
		currentBundle = bundle.assetBundle;
		bundleIsReady = true;
	}

	/// <summary>
	/// Joins the world-space renderer bounds of all children, one axis at a time. For example,
	/// bounds (0,0,0)-(1,1,1) and (-1,0,2)-(0,3,3) give (-1,0,0)-(1,3,3). With no children the
	/// result is a zero-size box at the origin.
	/// </summary>
	public static void CalculateModelSize() {
		bool firstChild = true;
		Vector3 min = Vector3.zero;
		Vector3 max = Vector3.zero;
		foreach(GameObject child in CSModelManager.children.Values) {
			Renderer rend = child.renderer;
			if(firstChild) {
				min = rend.bounds.min; //assume the first child is the min size
				max = rend.bounds.max; //assume the first child has the max
				firstChild = false;
			}
			else {
				for(int i = 0; i < 3; i++) {
					if(rend.bounds.min[i] < min[i]) {
						min[i] = rend.bounds.min[i];
					}
					if(rend.bounds.max[i] > max[i]) {
						max[i] = rend.bounds.max[i];
					}
				}
			}
		}
		
		//store the bounds we found
		modelBounds = new Bounds(Vector3.zero, Vector3.zero);
		modelBounds.min = min;
		modelBounds.max = max;
	}
	
	public static void ApplyCytaVioCorrections() {
		// Multiplies the current scale instead of setting it, so calling this twice compounds the
		// change: 0.02 × 0.02 = 0.0004 per axis.
		modelRoot.transform.localScale = new Vector3(modelRoot.transform.localScale.x * cytaVioScale, modelRoot.transform.localScale.y * cytaVioScale, modelRoot.transform.localScale.z * cytaVioScale);
	}
}
