/*
 * Fetches the data manifest over the web through DownloadManager, deserializes it into
 * csxManifest, keeps only the newest major/minor version for each dataName, and indexes the result
 * by dataName in CSXManifestList. GetManifestFromWeb is a coroutine, so callers poll
 * ManifestIsReady or ErrorWasThrown. Neither becomes true until the download ends and, on success,
 * parsing finishes.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

public static class CSXManifest {
	public static Dictionary<string, CSData_ManifestItem> CSXManifestList = new Dictionary<string, CSData_ManifestItem>();
	public static List<CSData_ManifestItem> csxManifest = new List<CSData_ManifestItem>();
	public static bool ManifestIsReady = false;
	static string manifestFile;
	static string manifestContents;
	
	public static float DownloadProgress;
	
	public static string ErrorMessage;
	
	public static bool ErrorWasThrown = false;
	
	public static IEnumerator GetManifestFromWeb()
	{
		// Both flags are reset first so that a repeated call is not read as already finished from
		// the previous run.
		ManifestIsReady = false;
		ErrorWasThrown = false;
		string url = PathManager.csxURL + "/csxManifest.xml";
		CSDownloadItem dli = DownloadManager.AddToQueue(url, "Term List", true);
		
		LogManager.AddLogItem("Reading CSX Manifest from " + url, "GetManifestFromWeb/CSXManifest");
		
		while(! dli.isFinished)
		{
			DownloadProgress = dli.progress;
			yield return null;
		}
		if(! String.IsNullOrEmpty(dli.errorString))
		{
			
			ErrorWasThrown = true;
			ErrorMessage = "Error while reading CSX Manifest\n";
			ErrorMessage += dli.errorString;
			LogManager.AddWarning("GetManifestFromWeb WWW failed: " + dli.errorString, "GetManifestFromWeb/CSXManifest");
			// On failure the parsed lists stay as they were and ManifestIsReady stays false.
			yield break;
		}
		
		
		manifestContents = dli.wwwText;
		
	 	ReadXMLString();
		
	}
	
	static void CheckAndRemoveDuplicates()
	{
		List<CSData_ManifestItem> filteredManifest = new List<CSData_ManifestItem>();
		bool skip;
		foreach(CSData_ManifestItem item in csxManifest)
		{
			skip = false;
			// Walking backwards lets Remove drop an older copy without skipping the next index.
			// Example: A 1.2, A 1.5 and A 1.3, read in that order, first keep A 1.2, then replace
			// it with A 1.5, then skip A 1.3 as not newer.
			for(int i = filteredManifest.Count -1; i >= 0; i--)
			{
                CSData_ManifestItem itemCheck = filteredManifest[i];
				if(item.dataName == itemCheck.dataName)
				{
					if(item.majorVersion > itemCheck.majorVersion)
					{
						filteredManifest.Remove(itemCheck);
					}
					else
					if(item.majorVersion == itemCheck.majorVersion && item.minorVersion > itemCheck.minorVersion)
					{
						filteredManifest.Remove(itemCheck);
						
					}
					else
					{
						// On an equal or lower version the copy already kept wins, so among equal
						// versions the first one read stays.
						skip = true;
						
					}
					
				}
			}
			
			
			if(! skip)
			{
				// never been added yet (or newer than the previous copies just added)
				filteredManifest.Add(item);
			}
		}
		
		csxManifest.Clear();
		foreach(CSData_ManifestItem item in filteredManifest)
		{
			csxManifest.Add(item);
		}
		
	}
	
	static void ReadXMLString()
	{
		csxManifest.Clear();
		XmlSerializer serializer = new XmlSerializer(typeof(List<CSData_ManifestItem>));
		System.IO.TextReader textReader = new System.IO.StringReader(manifestContents);
		csxManifest = (List<CSData_ManifestItem>) serializer.Deserialize(textReader);
		textReader.Dispose();
		CheckAndRemoveDuplicates();
		CSXManifestList.Clear();
		foreach(CSData_ManifestItem item in csxManifest)
		{
			// this is for safety - if something rogue gets added - this safeguard could protect the build.
			if(! CSXManifestList.ContainsKey(item.dataName))
			{
				// Names are already unique after deduplication, and this check keeps Add from
				// throwing if a key repeats.
				CSXManifestList.Add(item.dataName, item);
			}
		}
		LogManager.AddLogItem("Successfully deserialized CSX Manifest. " + CSXManifestList.Count.ToString() + " data items.", "DataManifest/ReadXMLString");
		ManifestIsReady = true;
	}
}
