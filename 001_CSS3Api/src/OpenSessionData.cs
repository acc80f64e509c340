using System.Collections.Generic;
using UnityEngine;

//The saved sessions the Open Session window lists, filtered by its search
public class OpenSessionData : MonoBehaviour
{
	public List<ListItem> sessionsListToDisplay = new List<ListItem>();

	private OpenSessionGUI openSessionGUI;

	void Awake()
	{
		openSessionGUI = FindObjectOfType(typeof(OpenSessionGUI)) as OpenSessionGUI;
	}

	//called when the list of sessions has been read again, which empties the window's search box
	public void UpdateLists()
	{
		FilterList(string.Empty);
	}

	public void FilterList(string search)
	{
		string[] words = search.ToLower().Split(new char[] { ' ', ',' }, System.StringSplitOptions.RemoveEmptyEntries);

		sessionsListToDisplay.Clear();
		foreach (ListItem item in openSessionGUI.availableSesssions.Values)
		{
			if (NewSessionData.Matches(item.title, item.GetKeywords(), words))
				sessionsListToDisplay.Add(item);
		}
	}
}
