/*
 * Reads an encrypted model file from disk, decrypts it with CryptKeeper, loads the bytes as an
 * asset bundle and instantiates the bundle's main asset. Run it as a coroutine, then read
 * loadWasASuccess and modelRoot after it finishes.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Security.Cryptography;

public class LoadCSModel : MonoBehaviour {

	public bool loadWasASuccess;
	public GameObject modelRoot;

	public IEnumerator LoadThisModel (string modelPath, string modelName, string pass) {
		// Reset first, so a missing file or failed bundle leaves it false.
		loadWasASuccess = false;
		if (!File.Exists(modelPath)) {
			Debug.Log("File cannot be found");
			Debug.Log(modelPath);	
			yield break;
		}
		Debug.Log("ohhh noo");
		byte[] buff = null;
		FileStream fs = new FileStream(modelPath, FileMode.Open, FileAccess.Read);
        BinaryReader br = new BinaryReader(fs);
		long numBytes = fs.Length;
		// Reads the whole file in one call, with its length cast to int.
		buff = br.ReadBytes((int)numBytes);
		br.Close();
		byte[] decryptedData = CryptKeeper.DecryptBytes(buff, pass, modelName+".csModel", "1cudbl66pr30sscv");
		AssetBundleCreateRequest bundle = AssetBundle.CreateFromMemory(decryptedData);
		// Yields once per frame until the asynchronous bundle load completes.
		while ( !bundle.isDone )
        	yield return null;
		
		// A null bundle ends the coroutine with loadWasASuccess still false.
		if (bundle.assetBundle == null)
			yield break;
		modelRoot = Instantiate(bundle.assetBundle.mainAsset) as GameObject;
		loadWasASuccess = true;
		
		int objectCount = 0;
		foreach( Transform t in modelRoot.transform ) {
			if( t.renderer != null ) {
				objectCount ++;
			}
		}
	}
}
