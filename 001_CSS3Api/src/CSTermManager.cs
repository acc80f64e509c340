using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using LitJson;

public class CSTermManager : MonoBehaviour
{
	public static List<CSTerm> csTerms = new List<CSTerm>();
	List<CSTerm> termsToDelete = new List<CSTerm>();
	Dictionary<string, bool> languageMatch = new Dictionary<string, bool>();
	CSTerm term1;
	CSTerm term2;
	bool doneChecking;
	bool waitForInput;
	static string termListContents;
	static Dictionary<int, CSTerm> lookupTermByFrame = new Dictionary<int, CSTerm>();
	static bool _termListIsReady = false;
	public static string currentLanguage = "English";
	// this list will be populated with the available languages when we deserialize the
	// xml term list. Do not add a language to it manually - just add a term in the new language.
	public static List<string> availableLanguages = new List<string>();
	public static string errorMessage
	{
		get { return _errorMessage; }
	}
	
	public static bool termListIsReady
	{
		get { return _termListIsReady; }
	}
	
	static bool _errorWasThrown = false;
	
	public static bool errorWasThrown
	{
		get { return _errorWasThrown; }
	}
	
	static float _downloadProgress;
	
	public static float downloadProgress
	{
		get { return _downloadProgress; }
	}
	
	static string _errorMessage;
	
	private static bool _termlistHasBeenModified = false;
	
	public static bool termlistHasBeenModified
	{
		get { return _termlistHasBeenModified;}
	}
	
	public static void ClearTermList()
	{
		csTerms.Clear();
		lookupTermByFrame.Clear();
		availableLanguages.Clear();
	}
	
	public static void AddTerm(int myFrame, string myDefaultLabel, Dictionary<string, string> myTranslations)
	{
		CSTerm newTerm = new CSTerm(myFrame, myDefaultLabel, myTranslations);
		csTerms.Add(newTerm);
		lookupTermByFrame.Add(myFrame, newTerm);
	}
	
	public static int AddNewTerm(string myDefaultLabel, Dictionary<string, string> myTranslation)
	{
		int frame = 1;
		while (lookupTermByFrame.ContainsKey(frame))
			frame++;
		AddTerm(frame, myDefaultLabel, myTranslation);
		_termlistHasBeenModified = true;
		return frame;
	}
	
	public static int AddNewTerm(string defaultLabel)
	{
		int frame = 1;
		while (lookupTermByFrame.ContainsKey(frame))
			frame++;
		AddTerm(frame, defaultLabel, new Dictionary<string, string>());
		_termlistHasBeenModified = true;
		return frame;
	}
	
	/// <summary>
	/// Serializes out the term list to the data path as a file called "csTerms.xml".
	/// This is useful if you want to find errors in the xml file - you can read the output file
	/// and find the line number of the error and fix it manually.
	/// </summary>
	public static bool SerializeOutTermList()
	{
		// have to use Microsoft's xml serializer because this is how the data got loaded in.
		XmlSerializer serializer = new XmlSerializer(typeof(List<CSTerm>));
		string exportFile = PathManager.pathToData + "/csTerms.xml";	
		try
		{
			using(System.IO.TextWriter writer = new System.IO.StreamWriter(exportFile))
			{
				serializer.Serialize(writer, csTerms);
			}
		}
		catch (System.IO.IOException except)
		{
			Debug.Log("Exception caught! " + except.ToString());
			return false;
		}
		return true;
	}
	
	public static IEnumerator GetTermListFromWeb(bool saveAfterDownloading)
	{
		_termListIsReady = false;
		_errorWasThrown = false;
		string url = PathManager.distributionURL + "/cs_data/csTerms.xml";
		
		CSDownloadItem dli = DownloadManager.AddToQueue(url, "Term List", false);
		LogManager.AddLogItem("Reading term list from " + url, "CSTermManager/GetTermListFromWeb");
		
		while(!dli.isFinished)
		{
			_downloadProgress = dli.progress;
			yield return null;
		}
		if(! String.IsNullOrEmpty(dli.errorString))
		{
			_errorWasThrown = true;
			_errorMessage = "Error while reading Term List\n";
			_errorMessage += dli.errorString;
			LogManager.AddError("Term List download fail: " + dli.errorString, "CSTermManager/GetTermListFromWeb");
			yield break;
		}
				
		
		termListContents = dli.wwwText;
		
		ReadXMLString();
		LogManager.AddLogItem("Seccessfully read term list from web", "CSTermManager/GetTermListFromWeb");
		ReadXMLString();
		
		// serialize out the downloaded term list
		if(saveAfterDownloading)
		{
			SerializeOutTermList();
		}
		
	}
	
	// There are two versions of this: "GetTermListFromLocalFile()" and "GetTermListFromResources()".
	// This one reads the term list from the data path on disk.
	public static bool GetTermListFromLocalFile()
	{
		_errorWasThrown = false;
		string termFileLocation = PathManager.pathToData + "/csTerms.xml";
		Debug.Log("Read from local path: " + termFileLocation);
		
		if(! System.IO.File.Exists(termFileLocation))
		{
			LogManager.AddWarning("Local term list doesn't exist", "CSTermManager/GetTermListFromLocalFile");
			return false;
		}
		
		try
		{
			using(System.IO.StreamReader checkFile = new System.IO.StreamReader(termFileLocation))
			{
				termListContents = checkFile.ReadToEnd();
			}
		}
		catch(Exception e)
		{
			_errorMessage = "Could not read local term list ";
			_termListIsReady = false;
			LogManager.AddError("File IO Error: " + e.Message, "CSTermManager/GetTermListFromLocalFile");
			return false;
			
			
		}
		LogManager.AddLogItem("Seccessfully read term list string from file.", "CSTermManager/GetTermListFromLocalFile");
		ReadXMLString();
		return true;
		
	}
	
	// This one loads the term list bundled in the Resources folder.
	public static bool GetTermListFromResources()
	{
		_errorWasThrown = false;
		// load text from Resources:
		TextAsset textAsset = (TextAsset)Resources.Load("Data/csTerms");
		if (textAsset == null)
		{
			LogManager.AddWarning("Term list doesn't exist in the resources", "CSTermManager/GetTermListFromResources");
			_termListIsReady = false;
			return false;
		}
		else {
			LogManager.AddLogItem("Seccessfully read term list string from resources.", "CSTermManager/GetTermListFromResources");
			termListContents = (textAsset).text;
			ReadXMLString();			
			return true;
		}
	}
	
	/// <summary>
	/// Get a single CSTerm by its frame.
	/// </summary>
	/// <param name="frame">
	/// A <see cref="System.Int32"/>
	/// </param>
	/// <returns>
	/// A <see cref="CSTerm"/>
	/// </returns>
	public static CSTerm GetTermByFrame(int frame)
	{
		// retrieves a term from its frame - note that its probably always ok to just
		// call GetLabelFromFrameAndLanguage() instead!
		CSTerm term = null;
		lookupTermByFrame.TryGetValue(frame, out term);
		return term;
	}
	
	/// <summary>
	/// Gets the frame of the first term whose default label matches the given label
	/// (ignoring case and surrounding whitespace), or -1 if there is none.
	/// </summary>
	/// <param name="term">
	/// A <see cref="System.String"/>
	/// </param>
	/// <returns>
	/// A <see cref="System.Int32"/>
	/// </returns>
	public static int GetFrameFromTerm(string term)
	{
		string tracking = term.ToLower();
		CSTerm termRet = null;
		foreach(CSTerm term_iter in csTerms)
		{
			if(term_iter.defaultLabel.Trim().ToLower() == tracking.Trim().ToLower())
			{
				if(termRet != null)
				{
					return -1;
					
				}
				termRet = term_iter;
				return termRet.frame;
			}
		}
		if(termRet == null)
		{
			return -1;
		}
		return termRet.frame;
	}
	
	/// <summary>
	/// Gets the terms by default label.
	/// </summary>
	/// <param name="defaultLabel">
	/// A <see cref="System.String"/>
	/// </param>
	/// <returns>
	/// A <see cref="List<CSTerm>"/>
	/// </returns>
	public static List<CSTerm> GetTermsByDefaultLabel(string defaultLabel)
	{
		List<CSTerm> terms = new List<CSTerm>();
		foreach(CSTerm term in csTerms)
		{
			if(term.defaultLabel == defaultLabel)
			{
				terms.Add(term);
			}
		}
		if(terms.Count == 0)
		{
			return null;
		}
		else
		{
			return terms;
		}
	}
	
	public static string GetLabelFromFrameAndLanguage(int frame, string language, string defaultReturnValueOnFail)
	{
		CSTerm term = GetTermByFrame(frame);
		if(term == null)
		{
			return defaultReturnValueOnFail;
		}
		else
		{
			string label = term.GetTermForLanguage(language);
			if(label != String.Empty)
				return label;
			else
				return term.defaultLabel;
		}
	}
	
	// this is a util for dealing with an excel sheet - it will output all of the default label in
	// the term list.
	public static List<string> GetAllDefaultTerms()
	{
		List<string> examineTerms = new List<string>();
		foreach(CSTerm term_iter in csTerms)
		{
			if(! examineTerms.Contains(term_iter.defaultLabel))
			{
				examineTerms.Add(term_iter.defaultLabel);
			}
		}
		return examineTerms;
	}
	
	static void ReadXMLString()
	{
		ClearTermList();
		XmlSerializer serializer = new XmlSerializer(typeof(List<CSTerm>));
		System.IO.TextReader textReader = new System.IO.StringReader(termListContents);
		csTerms = (List<CSTerm>)serializer.Deserialize(textReader);
		textReader.Dispose();
		
		// build collection of available languages, store term to frame mapping
		foreach(CSTerm term in csTerms)
		{
			lookupTermByFrame.Add(term.frame, term);
			foreach(CSTermTranslation translation in term.translations)
			{
				if(! availableLanguages.Contains(translation.language))
				{
					availableLanguages.Add(translation.language);
				}
			}
		}
		
		// the typesetting tool is english by default, so we add english to the available languages
		if(! availableLanguages.Contains("English"))
		{
			availableLanguages.Add("English");
		}
		
		// sort the languages alphabatically (so the display is consistent)
		availableLanguages.Sort();
		
		LogManager.AddLogItem("Seccessfully read term list from string. " + csTerms.Count.ToString() + " terms", "CSTermManager/ReadXMLString");
		_termListIsReady = true;
		_termlistHasBeenModified = false;
	}
	
	IEnumerator Start()
	{
		PathManager.GetPaths_Dev();
		if(! GetTermListFromResources())
		{
			GetTermListFromLocalFile();
		}
		while(! _termListIsReady)
		{
			yield return null;
		}
		StartCoroutine(CheckForDuplicates());
	}
	
	// copies a translation onto both of the terms being compared
	void UseTermForAll(string language, string label)
	{
		if(term1 == null || term2 == null)
		{
			return;
		}
		term1.SetTermForLanguage(language, label);
		term2.SetTermForLanguage(language, label);
		languageMatch[language] = true;
	}
	
	// walks the term list and stops at each pair of terms with the same default label
	// so the user can merge their translations or delete one of them
	IEnumerator CheckForDuplicates()
	{
		termsToDelete.Clear();
		for(int index = 0; index < csTerms.Count; index++)
		{
			if(termsToDelete.Contains(csTerms[index]))
			{
				continue;
			}
			string checkTerm = csTerms[index].defaultLabel.ToLower();
			term1 = csTerms[index];
			for(int subIndex = index + 1; subIndex < csTerms.Count; subIndex++)
			{
				string checkAgainst = csTerms[subIndex].defaultLabel.ToLower();
				term2 = csTerms[subIndex];
				if(checkAgainst == checkTerm)
				{
					languageMatch.Clear();
					foreach(string language in availableLanguages)
					{
						if(term1.GetTermForLanguage(language) == term2.GetTermForLanguage(language))
						{
							languageMatch.Add(language, true);
						}
						else
						{
							languageMatch.Add(language, false);
						}
					}
					waitForInput = true;
				}
				while(waitForInput)
				{
					yield return null;
				}
			}
			yield return null;
		}
		foreach(CSTerm term in termsToDelete)
		{
			csTerms.Remove(term);
		}
		doneChecking = true;
	}
	
	void OnGUI()
	{
		GUILayout.BeginArea(new Rect(0f, 0f, Screen.width, Screen.height));
		if(doneChecking)
		{
			GUILayout.Label("Removed " + termsToDelete.Count + " terms");
			if(GUILayout.Button(GetLabelFromFrameAndLanguage(4541, currentLanguage, "Save")))
			{
				SerializeOutTermList();
			}
			GUILayout.EndArea();
			return;
		}
		GUILayout.BeginHorizontal();
		DrawTerm(term1);
		DrawTerm(term2);
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.FlexibleSpace();
		if(waitForInput && GUILayout.Button("Next"))
		{
			waitForInput = false;
		}
		GUILayout.EndArea();
	}
	
	void DrawTerm(CSTerm term)
	{
		if(term == null)
		{
			return;
		}
		GUILayout.BeginVertical("box");
		GUILayout.Label(term.frame.ToString());
		GUILayout.Label(term.defaultLabel);
		foreach(string language in availableLanguages)
		{
			string label = term.GetTermForLanguage(language);
			string line = language + ": " + label;
			if(languageMatch.ContainsKey(language) && languageMatch[language])
			{
				GUI.color = Color.green;
				GUILayout.Label(line);
				GUI.color = Color.white;
			}
			else
			{
				GUI.color = Color.red;
				GUILayout.BeginHorizontal();
				GUILayout.Label(line);
				GUI.color = Color.white;
				if(GUILayout.Button(string.Empty, GUILayout.MaxWidth(25f)))
				{
					UseTermForAll(language, label);
				}
				GUILayout.EndHorizontal();
			}
		}
		if(GUILayout.Button("Delete"))
		{
			termsToDelete.Add(term);
			waitForInput = false;
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
	}
	
}
