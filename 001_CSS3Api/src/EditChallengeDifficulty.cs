/*
 * Draws a panel at the right edge of the screen, `width` pixels wide, where the user gives dragged
 * objects a difficulty of 0, 1 or 2 by dropping them on one of three zones. Each left click starts
 * ListenForDrop. While the button is held, it records once the positions of the transforms the
 * peel script is peeling. On release it checks which drop rect holds the cursor. OnGUI rebuilds
 * those rects on every GUI pass. The matched objects get a ChallengeDifficulty, go back to their
 * recorded positions and are passed to HiddenObjectManager.HideObjects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EditChallengeDifficulty : MonoBehaviour {

	public float width;
	DataManger dataManager;
	
	public GUISkin skin;
	
	ObjectLabel[] objectLabels;

	// Use this for initialization
	void Start () {
		dataManager = GetComponent<DataManger>();
		
		// Looked up once here; ListenForDrop reads peelScript.objectsToPeel every frame, so the
		// scene needs a DoPeel_cs.
		peelScript = (DoPeel_cs)FindObjectOfType(typeof(DoPeel_cs));
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown(0)){
			// One coroutine per press; it lives until the button is released.
			StartCoroutine(ListenForDrop());
		}
		
	}
	
	
	DoPeel_cs peelScript;
	IEnumerator ListenForDrop(){
		
		bool objectsAreBeingPeeled = false;
		
		Dictionary<Transform, Vector3> peeledObjects = new Dictionary<Transform, Vector3>();
		
		while(Input.GetMouseButton(0)){
			
			// The snapshot is taken only once, on the first frame the peel list is non-empty, so
			// it keeps each object's pre-drag position; Dictionary.Add throws if the same
			// transform appears twice.
			if(!objectsAreBeingPeeled && peelScript.objectsToPeel.Count > 0){
				objectsAreBeingPeeled = true;
				foreach(Transform tr in peelScript.objectsToPeel){
					peeledObjects.Add(tr, tr.position);
				}
				
			}
			
			yield return null;
		}
		
		// A hold that peeled nothing ends here without checking any zone.
		if(!objectsAreBeingPeeled){
			yield break;
		}
		
		// Input.mousePosition counts y from the bottom and GUI rects from the top; with a
		// 600-pixel screen, mouse y 100 becomes GUI y 500.
		Vector2 mouseInGUISpace = new Vector2(Input.mousePosition.x,  Screen.height - Input.mousePosition.y);
		
		// Zones are tested easy, medium, hard; a release outside all three assigns nothing.
		if( easyDropRect.Contains(mouseInGUISpace)){
			AddChallengeToUs(0, peeledObjects);
		}else if( medDropRect.Contains(mouseInGUISpace)){
			AddChallengeToUs(1, peeledObjects);
		}else if( hardDropRect.Contains(mouseInGUISpace)){
			AddChallengeToUs(2, peeledObjects);
		}
				
	}
	

	
	/// <summary>
	/// Reuses an existing ChallengeDifficulty or adds one, so dropping an object again just
	/// overwrites its difficulty.
	/// </summary>
	void AddChallengeToUs(int difficulty, Dictionary<Transform, Vector3> addToUs){

		List<Transform> daHidden = new List<Transform>();
		
		foreach( KeyValuePair<Transform, Vector3> kvp in addToUs){
			
			Transform tr = kvp.Key;
			Vector3 originalPosition = kvp.Value;
			
			ChallengeDifficulty chal = tr.GetComponent<ChallengeDifficulty>();
			if(chal == null){
				chal = tr.gameObject.AddComponent<ChallengeDifficulty>();
			}
			chal.myDifficulty = difficulty;
			
			// Puts the object back where it was when peeling began, undoing the drag.
			tr.position = originalPosition;
			daHidden.Add(tr);
		}
		
		HiddenObjectManager.HideObjects(daHidden);
		
	}
	
	
	/// <summary>
	/// Set by OnGUI and read by ListenForDrop after release; before the first OnGUI they are
	/// zero-size, so no drop matches.
	/// </summary>
	Rect easyDropRect;
	Rect medDropRect;
	Rect hardDropRect;
	
	void OnGUI(){
        
		GUI.skin = skin;
		GUI.Box(new Rect(Screen.width - width, 0, width, Screen.height), string.Empty);
		
		// Each section is two 25-pixel buttons and a 60-pixel zone, then y jumps 100; the zones
		// start at y 60, 210 and 360.
		int y = 10;
		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Show All Easy")){
			ShowObjectsOfDifficulty(0);
		}
		y += 25;
		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Hide All Easy")){
			HideObjectsOfDifficulty(0);
		}
		y += 25;
		GUI.color = Color.green;
		easyDropRect = new Rect(Screen.width - width + 5, y, width - 10, 60);
		// The click result is ignored; the button only draws the zone, and drops are found by rect
		// containment.
		GUI.Button( easyDropRect, "Drop Easy Here");
		GUI.color = Color.white;
		y += 100;
		
		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Show All Medium")){
			ShowObjectsOfDifficulty(1);
		}
		y += 25;
		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Hide All Medium")){
			HideObjectsOfDifficulty(1);
		}
		y += 25;
		GUI.color = Color.yellow;
		medDropRect = new Rect(Screen.width - width + 5, y, width - 10, 60);
		GUI.Button( medDropRect, "Drop Medium Here");
		GUI.color = Color.white;
		y += 100;

		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Show All Hard")){
			ShowObjectsOfDifficulty(2);
		}
		y += 25;
		if(GUI.Button(new Rect(Screen.width - width + 5, y, width - 10, 25), "Hide All Hard")){
			HideObjectsOfDifficulty(2);
		}
		y += 25;
		GUI.color = Color.red;
		hardDropRect = new Rect(Screen.width - width + 5, y, width - 10, 60);
		GUI.Button( hardDropRect, "Drop Hard Here");
		GUI.color = Color.white;
		
		
		
		
		// Disabling this component stops Update and OnGUI, so the panel vanishes and clicks no
		// longer start listeners.
		if(GUI.Button(new Rect(Screen.width - width + 5, Screen.height - 25, width - 10, 25), "Done")){
			dataManager.hideGUI = false;
			GetComponent<EditChallengeDifficulty>().enabled = false;
		}
		
		// The flag is set whenever the cursor's x is inside the panel column, whatever its y.
		if(Input.mousePosition.x > Screen.width - width){
			MouseOverGUI.mouseOverGUI = true;
		}

	}

    void ShowObjectsOfDifficulty(int difficulty) {
    }

    void HideObjectsOfDifficulty(int difficulty) {
    }

}
