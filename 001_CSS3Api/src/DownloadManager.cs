/*
 * Queues URL downloads and runs them one at a time through Unity's WWW, letting priority requests
 * go first. AddToQueue records each item in a static dictionary keyed by URL and in one of two
 * ordered URL lists. Update starts DownloadQueue whenever items wait and no run is active.
 * DownloadQueue takes the head item, removes it from all three collections and follows its
 * DoDownload coroutine frame by frame. Callers poll the returned item for progress and results.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CSDownloadItem
{
	public string url;
	public string discription;
	

	private bool _isDownloading = false;
	private bool _isFinished = false;
	private float _progress = 0;
	
	private string _errorString = string.Empty;
	private string _wwwText = string.Empty;
	private byte[] _wwwBytes;

	public CSDownloadItem(string fullURL,  string disc)
	{
		url = fullURL;
		discription = disc;
	}

	public bool isDownloading { get { return _isDownloading; } }
	public bool isFinished { get { return _isFinished; } }
	public float progress { get { return _progress; } }
	public string errorString { get { return _errorString; } }
	public string wwwText { get { return _wwwText; } }
	public byte[] wwwBytes { get { return _wwwBytes; } }

	/// <summary>
	/// isFinished turns true only after bytes and text are copied and one more frame has passed, so
	/// a poller that sees isFinished already has the results.
	/// </summary>
	public IEnumerator DoDownload()
	{
		_isDownloading = true;
		_isFinished = false;
		_progress = 0;

		LogManager.AddLogItem("Downloading " + url, "CSDownloadItem/DoDownload");

		WWW _www = new WWW(url);
		while (!_www.isDone)
		{
			_progress = _www.progress;
			yield return null;
		}
		if (_www.error != null)
		{
			_errorString += _www.error;
			LogManager.AddError("WWW error: " + _www.error, "CSDownloadItem/DoDownload");
			Debug.Log("error");
		}
		else
		{
			_errorString = string.Empty;
		}

		_wwwBytes = _www.bytes;
		_wwwText = _www.text;
		yield return null;

		_isDownloading = false;
		_isFinished = true;
		_progress = 1f;

	}

}

public class DownloadManager: MonoBehaviour{
	
	private static Dictionary<string, CSDownloadItem> itemsToDownload = new Dictionary<string, CSDownloadItem>();
	private static List<string> priorityQueue = new List<string>();
	private static List<string> secondaryQueue = new List<string>();
	
	/// <summary>
	/// A repeat call for a waiting URL returns the existing item and ignores disc. If isPriority is
	/// set, a waiting non-priority URL moves to the end of the priority list. Every key in the
	/// dictionary stays in exactly one list, which GetNextItem relies on.
	/// </summary>
	public static CSDownloadItem AddToQueue(string url, string disc, bool isPriority){
		CSDownloadItem item = null;
		if(itemsToDownload.TryGetValue(url, out item)){
			//downloadItem is already in the queue.
			//add the download item only to the priority queue if it's not added previously.
			if(isPriority && !priorityQueue.Contains(url)){
				priorityQueue.Add(url);
				secondaryQueue.Remove(url);
			}
		}
		else{
			item = new CSDownloadItem(url, disc);
			itemsToDownload.Add(url, item);
			
			if(isPriority){
				priorityQueue.Add(url);
			}
			else{
				secondaryQueue.Add(url);
			}
		}
		
		return item;		
	}
	
	void Update(){
		// DownloadQueue sets isDownloading before its first yield, so Update starts no second run
		// in the same frame.
		if(isDownloading)
			return;
		
		if(itemsToDownload.Count > 0){
			StartCoroutine(DownloadQueue());
		}
	}
	
	bool isDownloading = false;
	
	IEnumerator DownloadQueue(){
		isDownloading = true;
		
		//set the first item to download
		CSDownloadItem currentDownload = GetNextItem();
		if(currentDownload == null){
			yield break;
		}
		
		bool currentDownloadIsPriority = ItemIsPriority(currentDownload);
		RemoveItemFromQueue(currentDownload);
		StartCoroutine(currentDownload.DoDownload());

		// Example: A from the secondary list is downloading and B is added as priority; on the
		// next frame the loop takes B and follows it instead of A.
		while(currentDownload != null){
			//check to see if there are any priority items left.
			//start with a new download if priority item is available.
			if(!currentDownloadIsPriority && priorityQueue.Count > 0){
				currentDownload = GetNextItem();
				currentDownloadIsPriority = true;
				RemoveItemFromQueue(currentDownload);
				StartCoroutine(currentDownload.DoDownload());
			}
			
			//see if it's finished
			if(currentDownload.isFinished){
				currentDownload = GetNextItem();
				if(currentDownload == null)
					break;
				
				currentDownloadIsPriority = ItemIsPriority(currentDownload);
				RemoveItemFromQueue(currentDownload);
				StartCoroutine(currentDownload.DoDownload());
			}
			yield return null;
		}
		
		isDownloading = false;
	}
	
	/// <summary>
	/// Peeks without removing; priority URLs come first, and each list is served in the order URLs
	/// were added.
	/// </summary>
	private CSDownloadItem GetNextItem(){
		if(priorityQueue.Count > 0){
			return itemsToDownload[priorityQueue[0]];
		}
		else if(secondaryQueue.Count > 0){
			return itemsToDownload[secondaryQueue[0]];
		}
		return null;
	}
	
	private bool ItemIsPriority(CSDownloadItem item){
		if(priorityQueue.Contains(item.url)){
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Once the URL leaves the dictionary, a later AddToQueue for it creates a fresh item and
	/// downloads again.
	/// </summary>
	private void RemoveItemFromQueue(CSDownloadItem item){
		priorityQueue.Remove(item.url);
		secondaryQueue.Remove(item.url);
		
		itemsToDownload.Remove(item.url);
	}
	
}
