using System.Collections.Generic;
using UnityEngine;

//The saved sessions the Open Session window lists, filtered by its search
public class OpenSessionData : MonoBehaviour
{
	public List<ListItem> sessionsListToDisplay = new List<ListItem>();

	private OpenSessionGUI openSessionGUI;
	private string lastSearch = string.Empty;

	void Awake()
	{
		openSessionGUI = FindObjectOfType(typeof(OpenSessionGUI)) as OpenSessionGUI;
	}

	//called when the list of sessions has been read again
	public void UpdateLists()
	{
		FilterList(lastSearch);
	}

	public void FilterList(string search)
	{
		lastSearch = search;
		string[] words = search.ToLower().Split(new char[] { ' ', ',' }, System.StringSplitOptions.RemoveEmptyEntries);

		sessionsListToDisplay.Clear();
		foreach (ListItem item in openSessionGUI.availableSesssions.Values)
		{
			if (NewSessionData.Matches(item.title, item.GetKeywords(), words))
				sessionsListToDisplay.Add(item);
		}
	}
}
