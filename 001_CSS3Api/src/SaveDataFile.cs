/*
 * Runs a save dialog that edits the data manager's current manifest item in place. StartSaveDialog
 * opens the dialog and first brings the item's major version in line with the model manifest.
 * OnGUI draws the category picker, if open, instead of the dialog. Save is enabled only when
 * VerifyForm passes. Saving records the loaded multi-models, writes the .csData file, saves the
 * manifest locally and, if modified, the term list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class SaveDataFile : MonoBehaviour {

	public GUISkin skin;
	public Vector2 offset;
	public Vector2 size;
	
	bool showSaveDialog;
	bool showCatagorySelector;

    private bool majorVersionChangeNeeded;
	
	string savePath;
	
	DataManger dataManager;
	MultiModelManager multiModelManager;
	Utilities utilities;
	
	
	void Start () {
		dataManager = GetComponent<DataManger>();
		multiModelManager = FindObjectOfType(typeof(MultiModelManager)) as MultiModelManager;
	}
	
	public void StartSaveDialog () {
		showSaveDialog = true;
		showCatagorySelector = false;
        CheckForMajorVersionChange();
	}

    /// <summary>
    /// Reads the model's major version from ModelManifest. If it differs from the item's, it is
    /// written onto the item and majorVersionChangeNeeded is set. Otherwise the flag is cleared.
    /// </summary>
    private void CheckForMajorVersionChange()
    {
        string modelName = dataManager.dataManifestItem.modelName;
        int modelMajorVersion = ModelManifest.GetModelMajorVersion(modelName);
        
        if (modelMajorVersion != dataManager.dataManifestItem.majorVersion)
        {
            majorVersionChangeNeeded = true;
            Debug.Log("yup");
            DataManifest.SetMajorVersionNumber(dataManager.dataManifestItem, modelMajorVersion);
            return;
        }
        majorVersionChangeNeeded = false;
    }
	
	void OnGUI () {
		
		if (showCatagorySelector)
		{
			CatagorySelector();
			return;
		}
		
		if (showSaveDialog)
		{
			SaveDialog();
			return;
		}
	}
	
	void SaveDialog () {
		GUI.skin = skin;
		Rect boxRect = new Rect(0.5f * (Screen.width - 270), 0.5f * (Screen.height - 191), 270, 300);
		
		GUILayout.BeginArea(boxRect , string.Empty , "box");
		
		GUILayout.BeginHorizontal();
		GUILayout.Label(dataManager.dataManifestItem.filename);
		if (GUILayout.Button("Iterate Minor Version"))
		{
			// Each click raises the minor version by one.
			dataManager.dataManifestItem.minorVersion += 1;
		}
		GUILayout.EndHorizontal();
		
		GUILayout.BeginHorizontal();
		GUILayout.Label("Title",GUILayout.Width(41));
		dataManager.dataManifestItem.title = GUILayout.TextField(dataManager.dataManifestItem.title);
		GUILayout.EndHorizontal();
		
		GUILayout.Label("Discription:");
		
		dataManager.dataManifestItem.disc = GUILayout.TextArea(dataManager.dataManifestItem.disc,GUILayout.Height(60));
		
		GUILayout.BeginHorizontal();
		GUILayout.Label("Catagory");
		// An empty category shows a placeholder. Either button opens the selector, which replaces
		// this dialog on the next OnGUI.
		if (dataManager.dataManifestItem.catagory==string.Empty)
		{
			if (GUILayout.Button("<click to assign>"))
			{
				showCatagorySelector = true;
			}
		} else {
			if (GUILayout.Button(dataManager.dataManifestItem.catagory))
			{
				showCatagorySelector = true;
			}
		}
		GUILayout.EndHorizontal();
		
		GUILayout.BeginHorizontal();
		if (GUILayout.Button("Cancel"))
		{
			showSaveDialog = false;
		}
		
		// Save is greyed out until the form is valid. GUI.enabled is set back to true after it so
		// the tag and public controls stay usable.
		GUI.enabled = VerifyForm();

        
        // The label comes from term 4541 in the current language, with "Save" as the fallback.
        if (GUILayout.Button(CSTermManager.GetLabelFromFrameAndLanguage(4541,CSTermManager.currentLanguage,"Save"))) //save
		{       
			
			if (multiModelManager.multiModelsLoaded)
			{
				// The list is cleared before refilling, so it holds only the keys of the models
				// loaded now.
				CSDataManager.currentData.multiModels.Clear();
				foreach (KeyValuePair<string,ModelInfo> pair in multiModelManager.modelStates)
				{
					CSDataManager.currentData.multiModels.Add(pair.Key);
				}
			}
			
			// A filename "abc" is saved as pathToData + "/abc.csData".
			string path = PathManager.pathToData +  "/" +dataManager.dataManifestItem.filename+ ".csData";
			CSDataManager.SaveData(path, true);
			DataManifest.SaveManifestLocally();
            if (CSTermManager.termlistHasBeenModified) CSTermManager.SerializeOutTermList();
			showSaveDialog = false;
		}
		GUI.enabled = true;
		GUILayout.EndHorizontal();
		
		GUILayout.Label("Tags (Seperate with a space)");
		// A null tag list is replaced with an empty string before it reaches the text area.
		if (dataManager.dataManifestItem.tagList == null)
		{
			dataManager.dataManifestItem.tagList = string.Empty;
		}
		dataManager.dataManifestItem.tagList = GUILayout.TextArea(dataManager.dataManifestItem.tagList);
		
		dataManager.dataManifestItem.isPublic = GUILayout.Toggle(dataManager.dataManifestItem.isPublic,CSTermManager.GetLabelFromFrameAndLanguage(4539, CSTermManager.currentLanguage, "Is Public"));
		
		GUILayout.EndArea();
		
		//check to make sure that the mouse isn't mouse over the dialog
		Vector2 mousePosition = new Vector2(Input.mousePosition.x,Screen.height-Input.mousePosition.y);
		if (boxRect.Contains(mousePosition))
		{
			MouseOverGUI.mouseOverGUI = true;
		}
	}
	
	/// <summary>
	/// The form is valid only when title, description and category are all non-empty.
	/// </summary>
	bool VerifyForm () {
		
		bool valid = true;
		if (dataManager.dataManifestItem.title.Length == 0)
		{
			valid = false;
		}
		
		if (dataManager.dataManifestItem.disc.Length == 0)
		{
			valid = false;
		}
		
		if (dataManager.dataManifestItem.catagory.Length == 0)
		{
			valid = false;
		}
		
		return valid;
	}
	
	
	void CatagorySelector () {
		GUI.skin = skin;
		// Each category takes a 30-pixel row. With 4 categories, the box is 143 tall and buttons
		// sit at y 23, 53, 83 and 113.
		float height = dataManager.catagories.Count * 30;

		Rect boxRect = new Rect(0.5f * Screen.width - 70, 0.5f*(Screen.height - height), 140 , height+23);
		GUI.BeginGroup(boxRect, "Select A Catagory","box");
		float pos = 23;
		foreach (string c in dataManager.catagories)
		{
			if (GUI.Button(new Rect(10,pos,120,25), c))
			{
				// Choosing a category closes the picker, and the dialog shows again on the next
				// OnGUI.
				dataManager.dataManifestItem.catagory = c;
				showCatagorySelector = false;
			}
			pos += 30;
		}
		GUI.EndGroup();
	}
}
