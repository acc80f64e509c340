using UnityEngine;
using System.Collections.Generic;

#if UNITY_EDITOR

using UnityEditor;
#endif
using System.Xml;
using System.IO;

public class SetupDataGUI : MonoBehaviour {

	public GUISkin skin;
	public Vector2 size;
	public Vector2 offset;
	
	DataManger dataManger;
	GlobalVariables globals;
	
	class ListItem
	{
		public string modelName;
		public string dataName;
		public string modelFileName;
		public string dataFileName;
		
		public bool outOfDate;
		public bool noData;
		
	}
	
	List<ListItem> displayList = new List<ListItem>();
	
	bool showInterface;
	
	Dictionary<string,CSData_ManifestItem> modelDataDictionary = new Dictionary<string, CSData_ManifestItem>();
	
	Vector2 scrollbarPos = Vector2.zero;
	// Use this for initialization
	void Start () {
		
		if (PathManager.webPlayer)
		{
			enabled = false;
		}
		
		dataManger = GetComponent<DataManger>();
		globals =FindObjectOfType(typeof(GlobalVariables)) as GlobalVariables;
	}
	
	
	
	
	void Update () {
		if (Input.GetKeyUp(KeyCode.Alpha9) && globals.validLicenseExists)
		{
			//check to see if for distribution exists
			if (!Directory.Exists(Application.dataPath +"/../../For Distribution"))
			{
				LogManager.AddError("Cannot find the For Distribution Folder","SetupDataGUI.Update");
				return;
			}
			
			PathManager.GetPaths_Dev();

			DataManifest.GetManifestFromLocalFile();
			ModelManifest.GetManifestFromLocalFile();
            CSTermManager.GetTermListFromLocalFile();
			if (modelDataDictionary.Count == 0)
			{
				SetupList();
			}
			showInterface = !showInterface;
		}
	}
	
	void OnGUI () {
		if (!showInterface) return;
		
		GUI.skin = skin;
		GUI.color = Color.white;
		GUI.depth = 1;
		MouseOverGUI.mouseOverGUI = true;
		GUILayout.BeginArea(new Rect(0.5f*(Screen.width - 400), 0.5f*(Screen.height - 600), 400,600),string.Empty,"box");
				
		scrollbarPos = GUILayout.BeginScrollView(scrollbarPos);
		foreach (ListItem item in displayList)
		{
			if (item.outOfDate)
			{
				GUI.color = Color.yellow;
			} else if (item.noData) {
				GUI.color = Color.red;
			} else {
				GUI.color = Color.white;
			}
			if (GUILayout.Button(item.modelName))
			{
				CSData_ManifestItem dataItem;
				if (item.dataName!=null && DataManifest.dataManifestList.TryGetValue(item.dataName, out dataItem))
				{
					dataManger.dataManifestItem = dataItem;
					dataManger.LoadData();
				} else {
					dataManger.StartFromScratch(item.modelName);
				}
				dataManger.enabled = true;
				showInterface = false;
			}
		}
		GUILayout.EndScrollView();
		
		GUILayout.EndArea();
		
	}
	
	void SetupList () {
		BuildModelDataDictionary();
		string[] modelList =  ModelManifest.GetModelList();
		displayList.Clear();
		foreach (string s in modelList)
		{
			ListItem item = new ListItem();
			item.modelName = s;
			item.modelFileName = ModelManifest.GetFilename(s);
			CSData_ManifestItem manifestEntry;
			if (modelDataDictionary.TryGetValue(item.modelName,out manifestEntry))
			{
				item.dataName = manifestEntry.dataName;
				item.dataFileName = manifestEntry.filename;
				
				if (manifestEntry.majorVersion != ModelManifest.GetModelMajorVersion(item.modelName))
				{
					item.outOfDate = true;
				}
			} else {
				item.noData = true;
			}
			displayList.Add(item);
		}
		
		Debug.Log(displayList.Count + " models");
	}
	
	void BuildModelDataDictionary () {
		modelDataDictionary.Clear();
		foreach (CSData_ManifestItem item in DataManifest.dataManifestList.Values)
		{
			if (item.modelName != null)
			{
				modelDataDictionary[item.modelName] = item;
				continue;
			}
			
			//otherwise, read the model name from the data file
			string path = PathManager.pathToData +  "/" + item.filename + ".csData";
			string xmlData;
			using (StreamReader sr = new StreamReader(path))
			{
                try
                {
                    xmlData = sr.ReadToEnd();
                }
                catch (IOException ioe)
                {
                    Debug.Log("IO Error" + ioe.Message);
                    return;
                }
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xmlData);
				XmlNode modelNode = doc.GetElementsByTagName("modelName")[0];
				if (modelNode != null)
				{
					modelDataDictionary[modelNode.InnerText] = item;
					item.modelName = modelNode.InnerText;
				} else {
					Debug.Log("Warning! Could not get model name");
				}
			}
		}
	}
}
