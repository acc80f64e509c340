/*
 * Draws a panel in the rightmost 200 pixels of the screen that lists every ObjectLabel in the
 * scene and lets the user link each one to a term frame held by CSTermManager. Each time the
 * component is enabled, the list is rebuilt, and any unlinked label whose default label matches a
 * term is linked automatically. Clicking an entry opens a pick view, which runs
 * FilterTerms.DoFilter in a coroutine, waits for it to finish and lists the matching terms as
 * buttons. Picking a result, adding a new term or clearing the link updates the label, and the
 * result can be copied to other entries that showed the same text. Holding L and releasing M
 * starts a coroutine that counts how many lines of a bundled text file match terms.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


using System.IO;

using LitJson;
// using PersianRenderer;

public class EditLabels : MonoBehaviour {
	
	public GUISkin skin;
	
	/// <summary>
	/// Selects which of the two views OnGUI draws: clicking a list entry switches to pickLabel, and
	/// the pick view's Done button switches back.
	/// </summary>
	private enum DisplayContent {
		labelList,
		pickLabel
	}
	
	private DisplayContent displayContent = DisplayContent.labelList;
	/// <summary>
	/// One row per ObjectLabel. displayString starts as the label's default label, but the pick
	/// view's text area edits it freely, so it can differ from the label until a term is chosen.
	/// hasFrame starts as translationFrame &gt;= 0 and is then kept in step by hand.
	/// </summary>
	public class ListItem{
		public string displayString;
		public ObjectLabel objectLabel;
		public bool hasFrame;
		
		public bool showButtonIsEnabled;
		public bool showTermPicker;
		
		public ListItem(ObjectLabel myLabelObject){
			objectLabel = myLabelObject;
			displayString = myLabelObject.defaultLabel;
			if(objectLabel.translationFrame >= 0){
				hasFrame = true;
			}else{
				hasFrame = false;
			}
		}
	}
	
	List<EditLabels.ListItem> listItems = new List<EditLabels.ListItem>();
	
	
	/// <summary>
	/// Filled by WaitForSearch. Each key is a term frame and each value is the text shown on that
	/// result's button.
	/// </summary>
	private Dictionary<int,string> searchResults = new Dictionary<int,string>();
	/// <summary>
	/// Starts true, so the pick view shows "Searching terms..." until the first search finishes.
	/// </summary>
	private bool isSearching = true;
	
	
	/// <summary>
	/// Entries whose text equalled the focused entry's text when the pick view opened. These are
	/// what "Apply to all with the same label" updates.
	/// </summary>
	private List<EditLabels.ListItem> othersWithSameName = new List<EditLabels.ListItem>();
		
	Vector2 scrollbarPos;
	
	DataManger dataManager;
	ObjectLabel[] objectLabels;
	
	SetCameraFocus_cs camFocus;
	
	GUIStyle labelListStyle;
	
	EditLabels.ListItem focusedItem;
	
	/// <summary>
	/// Text of the most recent search. "Search Again" stays disabled until the text area differs
	/// from it.
	/// </summary>
	string lastSearchTerm;
	
	FilterTerms filterTerms;
	
	/// <summary>
	/// DataManger and FilterTerms must be on this same GameObject, and the skin must define a
	/// "labelList" style, because both views use labelListStyle.
	/// </summary>
	void Awake(){
		dataManager = GetComponent<DataManger>();
		camFocus = FindObjectOfType(typeof(SetCameraFocus_cs)) as SetCameraFocus_cs;
		labelListStyle = skin.GetStyle("labelList");
		filterTerms = GetComponent<FilterTerms>();
	}
	
	void Start(){
		SetupSearchTerms();
	}
	
	void Update(){
		// Fires on the frame M is released while L is still held.
		if(Input.GetKeyUp(KeyCode.M) && Input.GetKey(KeyCode.L)){
			Debug.Log("loading virtools text file");
			StartCoroutine(TryAndMatchVirtoolsLabels_IntroHuman());
		}
	}
	
	/// <summary>
	/// Reads tab-separated lines and looks up the second column as a default label. A line counts
	/// as matched when the lookup returns a list with at most one term. Both counts are logged at
	/// the end.
	/// </summary>
	IEnumerator TryAndMatchVirtoolsLabels(){
		int numLoaded = 0;
		int numMatched = 0;
		
		string pathToLoad = "Prefabs/virtoolsText24.txt";
		
		string content = ((TextAsset)Resources.Load(pathToLoad)).text;
		
		string line;
		
	    StringReader textReader = new StringReader (content);
	
	    do {
	        line = textReader.ReadLine();
	        if (line != null) {
				string[] words = line.Split('\t');
				numLoaded++;
				if(words[1].Length>0){
					List<CSTerm> terms = CSTermManager.GetTermsByDefaultLabel(words[1]);
					if(terms != null){
						if(terms.Count <= 1){
							numMatched++;
						}
					}
				}
				
	        }
			if(numLoaded%100 == 0){
				yield return new WaitForSeconds(0.1f);
			}
	    } while (line != null);
	    textReader.Close();
		
		Debug.Log(numLoaded + " " + numMatched);
		
	}
	
	/// <summary>
	/// Same counting as TryAndMatchVirtoolsLabels, but it reads a different resource file. This is
	/// the coroutine that Update starts.
	/// </summary>
	IEnumerator TryAndMatchVirtoolsLabels_IntroHuman(){
		int numLoaded = 0;
		int numMatched = 0;
		
		string pathToLoad = "Prefabs/IntroHumanTraces.txt";
		
		string content = ((TextAsset)Resources.Load(pathToLoad)).text;
		
		string line;
		
	    StringReader textReader = new StringReader (content);
	
	    do {
	        line = textReader.ReadLine();
	        if (line != null) {
				string[] words = line.Split('\t');
				numLoaded++;
				if(words[1].Length>0){
					List<CSTerm> terms = CSTermManager.GetTermsByDefaultLabel(words[1]);
					if(terms != null){
						if(terms.Count <= 1){
							numMatched++;
						}
					}
				}
				
	        }
			if(numLoaded%100 == 0){
				yield return new WaitForSeconds(0.1f);
			}
	    } while (line != null);
	    textReader.Close();
		
		Debug.Log(numLoaded + " " + numMatched);
		
	}
	
	
	/// <summary>
	/// Rebuilding on every enable picks up labels added to the scene since the panel was last
	/// shown.
	/// </summary>
	void OnEnable(){
		GenerateDisplayList();
	}
	
	/// <summary>
	/// Points the camera at the chosen object, gives it full opacity and unhides it if it was
	/// inactive. Every other label drops to 0.1 opacity, but only when the chosen object is active
	/// at that point in the loop. Labels that come before it in objectLabels are therefore left
	/// unchanged if it starts inactive.
	/// </summary>
	void FocusOnAnObject(Transform me){
		
		
		camFocus.FocusOnObject(me);
		
		//set the other label objects to alpha
		foreach(ObjectLabel labelObj in objectLabels){
			
			Appearance appearance = labelObj.gameObject.GetComponent<Appearance>();
			
			if(appearance == null){
				Debug.Log("No appearance");
			}
			
			//don't do anything to my transform
			if(labelObj.transform == me){
				if(appearance != null) appearance.opacity = 1.0f;
				if(!me.gameObject.active){
					me.gameObject.active = true;
					HiddenObjectManager.UnhideObject(me.gameObject);
				}
			}else{
				
				if(me.gameObject.active){	
					if(appearance != null) appearance.opacity = 0.1f;
				}
				
			}
		}
	}
	
	void GenerateDisplayList(){
		objectLabels = FindObjectsOfType(typeof(ObjectLabel)) as ObjectLabel[];
		listItems.Clear();
		
		foreach(ObjectLabel label in objectLabels){
			
			//If we've never been assigned a translationFrame, look up a matching term
			//to see if we can find a match
			
			if(label.translationFrame < 0){
				
				// Only a frame of 0 or more is applied, so a label with no matching term stays
				// unlinked.
				int frame = CSTermManager.GetFrameFromTerm(label.defaultLabel);
				if(frame >= 0){
					label.SetLabelFromTranslationFrame(frame);
				}
			}
			listItems.Add(new ListItem(label));
		}
	}
	
	/// <summary>
	/// Refills FilterTerms with every default term. It runs again after a term is added, so the new
	/// term becomes searchable.
	/// </summary>
	void SetupSearchTerms(){
		filterTerms.ClearSeachList();
		List<string> allLabels = CSTermManager.GetAllDefaultTerms();
		foreach(string term in allLabels){
			filterTerms.AddTermToSearchList(term);
		}
	}
	
	void SetupPickLabel(){
		
		showApplyToOthers = false;
		
		othersWithSameName.Clear();
		 
		//find the items in our main list that we can update with the same string, if the button is pressed
		foreach(ListItem item in listItems){
			// Matches on display text, not on the label. The reference check keeps the focused
			// entry out of its own list.
			if(item.displayString == focusedItem.displayString && item != focusedItem){
				othersWithSameName.Add(item);
			}
		}
		labelListStyle.normal.textColor = Color.gray;
		StartCoroutine(WaitForSearch());
	}
	
	/// <summary>
	/// Records FilterTerms.lastUpdate before calling DoFilter, then waits frame by frame until that
	/// value changes. This is how the coroutine knows bestTerms holds the new results before it
	/// reads them.
	/// </summary>
	IEnumerator WaitForSearch(){
		isSearching = true;
		lastSearchTerm = focusedItem.displayString;
		
		float lastUpdate = filterTerms.lastUpdate;
		
		filterTerms.DoFilter(focusedItem.displayString);
		
		//coroutines not well threaded.  need extra check..
		while(filterTerms.lastUpdate == lastUpdate){
			yield return null;
		}
		
		searchResults.Clear();
		
		foreach(string term in filterTerms.bestTerms){
			
			List<CSTerm> filteredCSTerms = CSTermManager.GetTermsByDefaultLabel(term);
				
			if(filteredCSTerms != null){
				// When several terms share a default label, each result is told apart by appending
				// its English variants. For example, default "X" with intermediate "Y" and no
				// basic term is shown as "X [Y]".
				if(filteredCSTerms.Count > 1){
					foreach(CSTerm label in filteredCSTerms){
						
						string mainLabel = label.defaultLabel;
						
						string intermediateLabel = label.GetTermForLanguage("English Intermediate");
						string basicLabel = label.GetTermForLanguage("English Basic");
						
						if(!string.IsNullOrEmpty(intermediateLabel)){
							mainLabel += " ["+intermediateLabel+"]";
						}
						
						if(!string.IsNullOrEmpty(basicLabel)){
							mainLabel += " ["+basicLabel+"]";
						}
						
						searchResults.Add(label.frame, mainLabel);
					}
				}else{
					searchResults.Add(filteredCSTerms[0].frame, filteredCSTerms[0].defaultLabel);
				}
			}else{
				Debug.Log("Could not find term");
			}
		}
		
		isSearching = false;
	}
	
	bool showApplyToOthers;
	Vector2 pickScrollbar;
	
	
	/// <summary>
	/// After drawing, it sets MouseOverGUI.mouseOverGUI when the pointer is inside the panel's
	/// 200-pixel strip. It never sets the flag back to false here.
	/// </summary>
	void OnGUI(){
		GUI.skin = skin;
		if(displayContent == DisplayContent.labelList){
			OnGUI_ShowList();
		}else if(displayContent == DisplayContent.pickLabel){
			OnGUI_PickLabel();
		}
		if(Input.mousePosition.x > Screen.width-200){
			MouseOverGUI.mouseOverGUI = true;
		}
	}
	
	void OnGUI_PickLabel(){
		
		GUILayout.BeginArea(new Rect(Screen.width-200, 35, 200, Screen.height-35));
		
		GUILayout.BeginVertical("box");
		
		GUILayout.BeginHorizontal();
		// Typing here changes displayString, which enables "Search Again" and is the text used by
		// "Add Term to Dictionary".
		focusedItem.displayString = GUILayout.TextArea(focusedItem.displayString);
		
		// The blank button moves the camera to the focused object through FocusOnAnObject.
		if(GUILayout.Button(string.Empty,GUILayout.MaxWidth(25))){
			FocusOnAnObject(focusedItem.objectLabel.transform);
		}
		
		GUILayout.EndHorizontal();
		
		if(focusedItem.hasFrame){
			GUI.color = Color.green;
			GUILayout.BeginHorizontal();
			GUILayout.Label("Associated");
			// Clears the link by setting translationFrame to -1 and resetting the label from the
			// GameObject's name.
			if(GUILayout.Button("X",GUILayout.MaxWidth(25))){
				focusedItem.objectLabel.translationFrame = -1;
				focusedItem.objectLabel.SetLabelFromGOName();
				focusedItem.displayString = focusedItem.objectLabel.defaultLabel;
				focusedItem.hasFrame = false;
			}
			GUILayout.EndHorizontal();
		}else{
			
			GUI.color = Color.red;
			GUILayout.Label("Not Associated");
		}
		
		GUI.color = Color.white;
		
		labelListStyle.normal.textColor = Color.white;

		if(focusedItem.displayString == lastSearchTerm){
			GUI.enabled = false;
		}
		if(GUILayout.Button("Search Again")){
			StartCoroutine(WaitForSearch());
		}
		GUI.enabled = true;
		
		pickScrollbar = GUILayout.BeginScrollView(pickScrollbar);
		
		if(isSearching){
			GUILayout.Label("Searching terms...");
		}else{
			// Checks bestTerms, not searchResults, to decide whether anything was found.
			if(filterTerms.bestTerms.Count == 0){
				GUILayout.Label("No similar terms found.");
			}else{
				foreach(KeyValuePair<int,string> entry in searchResults){
					
					GUILayout.Space(5);
					
					if(GUILayout.Button(entry.Value, labelListStyle)){
						
						
						// Links the label to the chosen frame and replaces the edited text with
						// that term's default label.
						focusedItem.objectLabel.SetLabelFromTranslationFrame(entry.Key);
						focusedItem.displayString = focusedItem.objectLabel.defaultLabel;
						focusedItem.hasFrame = true;
						
						if(othersWithSameName.Count>0){
							showApplyToOthers = true;
						}
					}
				}
			}
		}
		
		GUILayout.EndScrollView();
		
		// Adding a term is only allowed while the entry is unlinked.
		if(focusedItem.hasFrame){
			GUI.enabled = false;
		}
		
		if(GUILayout.Button("Add Term to Dictionary")){
			
			//makes a new CSTerm object, gives it a new frame and label, returns that new frame
			int newFrame = CSTermManager.AddNewTerm(focusedItem.displayString);
			
			Debug.Log(newFrame);
			
			//tell the lable to link to this frame now
			focusedItem.objectLabel.SetLabelFromTranslationFrame(newFrame);
			focusedItem.displayString = focusedItem.objectLabel.defaultLabel;
			focusedItem.hasFrame = true;
			
			//remake the search list
			SetupSearchTerms();
			
			if(othersWithSameName.Count>0){
				showApplyToOthers = true;
			}
		}
		GUI.enabled = true;
		
		GUILayout.FlexibleSpace();
		
		// Copies the focused label's frame and default label to every entry in othersWithSameName.
		// The button stays enabled after use.
		GUI.enabled = showApplyToOthers;
		if(GUILayout.Button("Apply to all with the same label")){
			
			int applyFrame = focusedItem.objectLabel.translationFrame;
			string applyLabel = focusedItem.objectLabel.defaultLabel;
	
			//apply the frame to all of the other labels with the same search term
			foreach(ListItem item in othersWithSameName){
				item.objectLabel.SetLabelFromTranslationFrame(applyFrame);
				item.displayString = applyLabel;
				item.hasFrame = true;
			}
		}
		GUI.enabled = true;
		
		// Returns to the list without rebuilding it, so the list keeps the edited ListItem
		// objects.
		if(GUILayout.Button("Done")){
			
			displayContent = DisplayContent.labelList;
		}
		
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
	
	void OnGUI_ShowList(){
		GUILayout.BeginArea(new Rect(Screen.width-200, 35, 200, Screen.height-35));
		
		GUILayout.BeginVertical("box");
		
		scrollbarPos = GUILayout.BeginScrollView(scrollbarPos);
		foreach(ListItem item in listItems){
			
			if(item.hasFrame){
				// Every button shares one style, so its colour is set again before each entry:
				// green when linked, red when not.
				labelListStyle.normal.textColor = Color.green;
			}else{
				labelListStyle.normal.textColor = Color.red;
			}
			
			if(GUILayout.Button(item.displayString, labelListStyle)){
				
				focusedItem = item;
				SetupPickLabel();	
				displayContent = DisplayContent.pickLabel;
			}
		}
		GUILayout.EndScrollView();
		
		GUILayout.FlexibleSpace();
		
		// Hides the panel by disabling this component, so the next enable runs OnEnable and
		// rebuilds the list.
		if(GUILayout.Button("Done")){
			dataManager.hideGUI = false;
			GetComponent<EditLabels>().enabled = false;
		}
		
		GUILayout.EndVertical();
		GUILayout.EndArea();
	}
}
