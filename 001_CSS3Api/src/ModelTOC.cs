/*
 * Draws the model selection list with a live keyword search and an update check. ModelTOC_GUI uses
 * GUI calls, so it must run inside an OnGUI pass; it fills inSearchResults through MakeList, draws
 * one clickable row per result and starts loading the chosen data file. Focusing the search field
 * starts LoopWhileSearchHasFocus, which passes the field's text to FilterTerms and rebuilds the
 * list whenever the filter reports new results. CheckForUpdates downloads both manifests in turn,
 * and while it runs, focusOnUpdateGUI greys out the panel and shows an Updating dialog.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ModelTOC : MonoBehaviour {
	
	public GUISkin skin;
	
	public Texture2D thumbBG;
	public Texture2D thumbUnderlay;
	public Texture2D thumbOverlay;
	
	public Color zoologyColor;
	public Color biologyColor;
	public Color microbiologyColor;
	public Color palentologyColor;
	public Color botanyColor;
	public Color anatomyColor;
	public Color mechanicalColor;
	public Color earthScienceColor;
	
	/// <summary>
	/// Keys must match an item's catagory text exactly, e.g. "Human Anatomy"; a category with no
	/// key leaves its label untinted by this map.
	/// </summary>
	private Dictionary<string, Color> catagoryColorDict = new Dictionary<string, Color>();
	
	private bool searchHasFocus;
	private bool focusOnUpdateGUI;
	/// <summary>
	/// Also serves as placeholder text: it is cleared when the field gains focus and put back when
	/// focus leaves with the field empty.
	/// </summary>
	private string searchString = "Search";
	
	public Vector2 offset;
	public Vector2 size;
	
	private Vector2 scrollbarPos;
	
	public List<CSData_ManifestItem> inSearchResults = new List<CSData_ManifestItem>();
	
	private MainMenuGUI mainMenuGUI;
	private FilterTerms filterTerms;
	private LoadContent loadContent;
	
	private float downloadProgress = 0;
	
	private string errorMessage;
	private bool errorWasThrown;

	void Awake () {
		mainMenuGUI = GetComponent<MainMenuGUI>();
		loadContent = GetComponent<LoadContent>();
		
		catagoryColorDict.Add("Zoology", zoologyColor);
		catagoryColorDict.Add("Biology", biologyColor);
		catagoryColorDict.Add("Microbiology", microbiologyColor);
		catagoryColorDict.Add("Paleontology", palentologyColor);
		catagoryColorDict.Add("Botany", botanyColor);
		catagoryColorDict.Add("Human Anatomy", anatomyColor);
		catagoryColorDict.Add("Earth Science", earthScienceColor);
		catagoryColorDict.Add("Mechanical", mechanicalColor);
		
		
		filterTerms = GetComponent<FilterTerms>();

	}
	
	private IEnumerator LoopWhileSearchHasFocus () {
		string previousSearchString = string.Empty;
		float lastUpdate = 0.0f;
		
		// Rebuilds the filter vocabulary from every keyword of every manifest item each time focus
		// is gained.
		filterTerms.ClearSeachList();
		foreach (CSData_ManifestItem term in DataManifest.dataManifestList.Values) {
			string[] terms = term.GetKeywords();
			foreach (string item in terms) {
				filterTerms.AddTermToSearchList(item);
			}
		}
		
		while(searchHasFocus){
			// Filters only on changed, non-empty text; clearing the field skips filtering, so the
			// last results stay shown.
			if(searchString.Length > 0 && previousSearchString != searchString){
				filterTerms.DoFilter(searchString);
				previousSearchString = searchString;				
			}
			// Results can arrive on a later frame than DoFilter, so the list is rebuilt when the
			// filter's lastUpdate stamp changes, once per change.
			if(lastUpdate != filterTerms.lastUpdate){
				lastUpdate = filterTerms.lastUpdate;
				MakeList();
			}	
			yield return null;
		}
	}

	/// <summary>
	/// With no best terms every manifest item is listed; otherwise items are grouped in bestTerms
	/// order. Example: terms [heart, lung] with A (lung) and B (heart, lung) give B, then A, since
	/// the Contains check stops B being added a second time.
	/// </summary>
	private void MakeList(){
		inSearchResults.Clear();
		
		if(filterTerms.bestTerms.Count == 0){
			foreach (CSData_ManifestItem dataManifestItem in DataManifest.dataManifestList.Values) {
				inSearchResults.Add(dataManifestItem);
			}		
		}else{
			foreach (string bestterm in filterTerms.bestTerms) {
				foreach (CSData_ManifestItem dataManifestItem in DataManifest.dataManifestList.Values) {
					if(inSearchResults.Contains(dataManifestItem)){
						continue;
					}else if (dataManifestItem.HadKeyword(bestterm)){
						inSearchResults.Add(dataManifestItem);
					}
				}
			}
		}
	}

	public void ModelTOC_GUI ( Vector2 mainMenuGuiSize ) {
		if(inSearchResults.Count == 0){
			MakeList();
		}
		
		GUI.skin = skin;
		
		// The panel is 600 wide; its height shrinks to the menu height when the menu is shorter,
		// e.g. a 700 high menu gives 600 by 700.
		Vector2 tocSize = new Vector2 ( 600, 800 );
		
		if(mainMenuGuiSize.y < tocSize.y){
			tocSize.y = mainMenuGuiSize.y;
		}
		
		if(focusOnUpdateGUI){
			GUI.enabled = false;
		}
		
		if ( GUI.Button( new Rect(16, 13, 33, 26), string.Empty, "back" ) ) {
			mainMenuGUI.GoBackToMain();
		}
		
		GUI.Label(new Rect(55, 13, 400, 21), "Select a Model", "header");
		
		GUI.SetNextControlName("searchbar");
		searchString = GUI.TextField(new Rect (tocSize.x-183, 16, 165,25),searchString);
		
		// Checking against searchHasFocus starts the coroutine only on the change into focus, not
		// on every pass; losing focus clears the flag and ends its loop.
		if(GUI.GetNameOfFocusedControl() == "searchbar" && searchHasFocus == false){
			searchHasFocus = true;
			if(searchString == "Search"){
				searchString = string.Empty;
			}
			StartCoroutine(LoopWhileSearchHasFocus());
		}else if(GUI.GetNameOfFocusedControl() != "searchbar" && searchHasFocus == true){
			searchHasFocus = false;
			if(searchString.Length == 0){
				searchString = "Search";
			}
		}
		
		//box for scrollview
		GUI.BeginGroup(new Rect (14, 53, tocSize.x-32, tocSize.y-101),string.Empty,"innerContainerBG");
		
		//scroll container
		scrollbarPos = GUI.BeginScrollView(new Rect(3, 2, tocSize.x-38, tocSize.y-105), scrollbarPos, new Rect(0, 0, tocSize.x-56, inSearchResults.Count * 111));
		
		// Each row is 110 high plus a 1 pixel gap, matching the 111 per item used for the scroll
		// content height, e.g. 5 results give 555.
		float count = 0;
		
		foreach (CSData_ManifestItem item in inSearchResults) {
			// Control Button
			if ( GUI.Button( new Rect(0, count , tocSize.x-56, 110), string.Empty, "modelListBtn" )) {
				StartCoroutine(loadContent.LoadContentFromDatafile(item.dataName));
				mainMenuGUI.LoadData();
			}
				Rect thumb = new Rect( 5, count + 5 , 100, 100 );	
				
				Color oldColor = GUI.color;
				GUI.color = item.GetMyColor();
				GUI.DrawTexture(thumb, thumbBG);
				GUI.color = oldColor;
				
				GUI.DrawTexture(thumb, thumbUnderlay);
				if(item.GetMyThumbnail() != null){
					GUI.DrawTexture(thumb, item.GetMyThumbnail());					
				}
				GUI.DrawTexture(thumb, thumbOverlay);
				
			
				GUI.Label(new Rect(112, count + 20 , tocSize.x-130, 20 ),item.title, "title");
				GUI.Label(new Rect(112, count + 42 , tocSize.x-170,72 ),item.disc);
			
				// GUI.color is assigned only when the lookup succeeds; an unknown category keeps
				// the color restored after the thumbnail, and it is reset to white afterwards.
				Color thumbCatColor = Color.white;
				if(catagoryColorDict.TryGetValue(item.catagory, out thumbCatColor)){
					GUI.color = thumbCatColor;
				}
			
				GUI.Label(new Rect(-52, count + 5 , tocSize.x,20 ),item.catagory,"catagoryText");
				GUI.color = Color.white;
			
			count += 111;
		}
		
		GUI.EndScrollView();
		GUI.EndGroup();
		
		GUI.Box(new Rect (14, 53, tocSize.x-32, tocSize.y-101),string.Empty,"innerContainerOverlay");
		
		//check for updates button
		if(!PathManager.webPlayer && !PathManager.useLocalDirectory && GUI.Button(new Rect (10, tocSize.y-40, 165, 26), "Check for Updates")){
			StartCoroutine(CheckForUpdates());
		}
		
		if(focusOnUpdateGUI){
			GUI.color = new Color(1,1,1,1);
			GUI.enabled = true;
			FocusDialog_Update();
		}
		
	}
	
	/// <summary>
	/// Downloads the data manifest, then the model manifest, polling each once per frame; an error
	/// on either logs, clears the dialog flag and stops. Afterwards it counts models and data files
	/// with no matching file on disk and only logs the counts.
	/// </summary>
	public IEnumerator CheckForUpdates(){
		focusOnUpdateGUI = true;
		StartCoroutine(DataManifest.GetManifestFromWeb(true));
		yield return null;
		while (!DataManifest.ManifestIsReady()) {
			if(DataManifest.WasErrorThrown()){
				Debug.Log("Errored out");
				LogManager.AddError("Data Manifest Download Fail: " + DataManifest.GetErrorMessage(), "ModelTOC/Update");
				focusOnUpdateGUI = false;
				yield break;
			}
			yield return null;
		}
		
		StartCoroutine(ModelManifest.GetManifestFromWeb(true));
		yield return null;
		while (!ModelManifest.ManifestIsReady()) {
			if(ModelManifest.WasErrorThrown()){
				Debug.Log("Errored out");
				LogManager.AddError("Model Manifest Download Fail: " + ModelManifest.GetErrorMessage(), "ModelTOC/Update");
				focusOnUpdateGUI = false;
				yield break;
			}
			yield return null;
		}
		
		// run down collection to be sure we have all models we need
		int outdatedModels = 0;
		foreach (CSModel_ManifestItem model in ModelManifest.modelManifestList.Values) {
			string modelPath = PathManager.pathToModels + "/"+model.filename+".csModel";
			if(!System.IO.File.Exists(modelPath)){
				outdatedModels++;
				Debug.Log(modelPath);
			}
		}
		
		int outdataedDataFiles = 0;
		foreach (CSData_ManifestItem data in DataManifest.dataManifestList.Values) {
			string dataPath = PathManager.pathToData+"/"+data.filename+".csData";
			if(!System.IO.File.Exists(dataPath)){
				outdataedDataFiles++;
				Debug.Log(dataPath);
			}
		}	
		
		focusOnUpdateGUI = false;
		
		
		Debug.Log(outdatedModels.ToString() + " outdated models");
		Debug.Log(outdataedDataFiles.ToString() + " outdated datas");
	}
	
	/// <summary>
	/// The dialog is centred on a 600 by 800 area: x = 0.5 * (600 - 198) = 201, y = 0.5 * (800 -
	/// 179) = 310.5.
	/// </summary>
	private void FocusDialog_Update(){
		Vector2 dialogSize = new Vector2(198,179);
		
		GUI.BeginGroup(new Rect(0.5f*(600-dialogSize.x),0.5f*(800-dialogSize.y), dialogSize.x,dialogSize.y),string.Empty, "box" );
		
		GUI.Label(new Rect(35,11,126,47), "Updating...","Title");
		
		GUI.EndGroup();
	}
}
