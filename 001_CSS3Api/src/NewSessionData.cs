using System.Collections.Generic;
using UnityEngine;

//The models a new session can start from (the data manifest), filtered by the search of the Session Manager
public class NewSessionData : MonoBehaviour
{
	public List<CSData_ManifestItem> sessionsListToDisplay = new List<CSData_ManifestItem>();

	private string lastSearch = string.Empty;
	private int lastCount = -1;

	public Dictionary<string, CSData_ManifestItem> allAvailableNewSessionsDict
	{
		get { return DataManifest.dataManifestList; }
	}

	void Update()
	{
		// the manifest may arrive from the web after the start
		if (lastCount != allAvailableNewSessionsDict.Count)
			FilterList(lastSearch);
	}

	public void FilterList(string search)
	{
		lastSearch = search;
		lastCount = allAvailableNewSessionsDict.Count;
		string[] words = search.ToLower().Split(new char[] { ' ', ',' }, System.StringSplitOptions.RemoveEmptyEntries);

		sessionsListToDisplay.Clear();
		foreach (CSData_ManifestItem item in allAvailableNewSessionsDict.Values)
		{
			if (Matches(item.title, item.GetKeywords(), words))
				sessionsListToDisplay.Add(item);
		}
		sessionsListToDisplay.Sort(delegate(CSData_ManifestItem a, CSData_ManifestItem b) { return string.Compare(a.title, b.title); });
	}

	//every word of the search starts a keyword or is part of the title
	public static bool Matches(string title, string[] keywords, string[] words)
	{
		foreach (string word in words)
		{
			bool found = title != null && title.ToLower().Contains(word);
			foreach (string keyword in keywords)
			{
				if (keyword != null && keyword.ToLower().StartsWith(word))
					found = true;
			}
			if (!found)
				return false;
		}
		return true;
	}
}
