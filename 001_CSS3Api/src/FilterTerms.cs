using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finds the terms of a search list that match a search string: whole matches first, then terms
/// starting with it, then terms containing it (case ignored). The result is ready in bestTerms
/// when lastUpdate changes.
/// </summary>
public class FilterTerms : MonoBehaviour
{
	public List<string> bestTerms = new List<string>();
	public float lastUpdate;

	private List<string> searchList = new List<string>();

	public void ClearSeachList()
	{
		searchList.Clear();
	}

	public void AddTermToSearchList(string term)
	{
		if (!string.IsNullOrEmpty(term) && !searchList.Contains(term))
			searchList.Add(term);
	}

	public void DoFilter(string search)
	{
		StartCoroutine(Filter(search));
	}

	private IEnumerator Filter(string search)
	{
		string s = search.Trim().ToLower();
		List<string> whole = new List<string>();
		List<string> starts = new List<string>();
		List<string> contains = new List<string>();
		if (s.Length > 0)
		{
			foreach (string term in searchList)
			{
				string t = term.ToLower();
				if (t == s)
					whole.Add(term);
				else if (t.StartsWith(s))
					starts.Add(term);
				else if (t.Contains(s))
					contains.Add(term);
			}
		}
		yield return null;

		bestTerms.Clear();
		bestTerms.AddRange(whole);
		bestTerms.AddRange(starts);
		bestTerms.AddRange(contains);
		lastUpdate = Time.time;
	}
}
