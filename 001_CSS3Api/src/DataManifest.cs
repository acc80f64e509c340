/*
 * Loads the curriculum data manifest from a web download run as a coroutine, a local XML file or a
 * Unity Resources text asset. Every successful load goes through ReadXMLString, which deserializes
 * the XML into the dataManifest list. It then drops repeated dataName entries, keeping the highest
 * version, and rebuilds the dataManifestList dictionary that all the lookup methods read. The
 * ready, error and progress fields are shared state that callers poll through the status methods
 * during or after a load. SaveManifestLocally serializes the in-memory list, so items added or
 * re-versioned at runtime are included in the saved file.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// manage data manifest containing all of the curriculum data, titles, descriptions, categories and model names.
/// </summary>
public static class DataManifest
{
    private static string manifestFile = null;
    /// <summary>
    /// Raw XML text of the most recently read manifest; each loader sets it before calling
    /// ReadXMLString, which parses only this field.
    /// </summary>
    private static string manifestContents = null;
    /// <summary>
    /// Copied from the download item on every frame of GetManifestFromWeb's polling loop, so it
    /// holds the last value seen before the download finished.
    /// </summary>
    private static float downloadProgress = 0;

    /// <summary>
    /// HACK: this is a list from Dictionary, which Unity3D cannot serialize.
    /// </summary>
    private static List<CSData_ManifestItem> dataManifest = new List<CSData_ManifestItem>();
	
    /// <summary>
    /// The data manifest list. This list maps the DataName to the manifest item.
    /// </summary>
    public static Dictionary<string, CSData_ManifestItem> dataManifestList = new Dictionary<string, CSData_ManifestItem>();
    /// <summary>
    /// Becomes true only at the end of ReadXMLString; GetManifestFromWeb sets it false at its
    /// start, so a failed download leaves it false even when older data is still indexed.
    /// </summary>
    private static bool manifestIsReady = false;
    private static string errorMessage;
    private static bool errorWasThrown = false;


    /////////////////////////////////////////////////////
    //Main Methods
    /////////////////////////////////////////////////////
    #region Main Methods
    /// <summary>
    /// Gets the manifest from the web, and optionally store it locally in persistent memory. Storing it locally is not available in the web player.
    /// </summary>
    /// <param name="saveAfterDownloading">if set to <c>true</c> save the manifest from the web into persistent memory.</param>
    public static IEnumerator GetManifestFromWeb(bool saveAfterDownloading)
    {
        // Cleared first so a caller polling ManifestIsReady waits for this download instead of
        // seeing the result of an earlier load.
        manifestIsReady = false;
        errorWasThrown = false;

        bool manifestAlreadyExists = false;
        // Records whether an earlier load filled the list, so a failed download forces the log
        // open only when there is no previous data to fall back on.
        if (dataManifest.Count > 0)
        {
            manifestAlreadyExists = true;
        }

        string url = PathManager.distributionURL + "/cs_data/csDataManifest.xml";

        CSDownloadItem dli = DownloadManager.AddToQueue(url, "Data Manifest", true);

        LogManager.AddLogItem("Reading manifest from " + url, "GetManifestFromWeb/DataManifest");
        // Yields one frame per iteration, so the caller must drive this method as a coroutine;
        // GetProgress reads the value copied here.
        while (!dli.isFinished)
        {
            downloadProgress = dli.progress;
            yield return null;
        }


        if (!string.IsNullOrEmpty(dli.errorString))
        {
            errorWasThrown = true;
            errorMessage = "Error while reading Data Manifest\n";
            errorMessage += dli.errorString;
            LogManager.AddError("ReadManifestFromWeb WWW failed: " + dli.errorString, "GetManifestFromWeb/DataManifest");
            // With no earlier manifest the log is shown and locked open; when old data exists it
            // stays in place and only the error is recorded.
            if (!manifestAlreadyExists)
            {
                LogManager.showLog = true;
                LogManager.lockLog = true;
            }

            // Ends the coroutine without touching manifestContents or either list, so any
            // previously loaded entries remain usable.
            yield break;
        }

        Debug.Log("Data is ready");
        manifestContents = dli.wwwText;
        ReadXMLString();

        // The save writes the parsed, de-duplicated list rather than the downloaded text.
        if (saveAfterDownloading)
            SaveManifestLocally();
    }

    /// <summary>
    /// Gets the manifest from local file.
    /// </summary>
    public static bool GetManifestFromLocalFile()
    {
        errorWasThrown = false;

        string manifestFileName = PathManager.pathToData + PathManager.pathSlash + "csDataManifest.xml";
        if (!File.Exists(manifestFileName))
        {
            LogManager.AddWarning("Local manifest doesn't exist", "DataManifest/GetManifestFromLocalFile");
            return false;
        }

        // Open the file
        try
        {
            // The using block disposes the reader even if ReadToEnd throws; the exception is then
            // reported through errorMessage and a false return.
            using (StreamReader reader = new StreamReader(manifestFileName))
            {
                //Convert the Stream to a string
                manifestContents = reader.ReadToEnd();
            }
        }
        catch (System.Exception e)
        {
            errorMessage = "Could not read local data manifest";
            manifestIsReady = false;
            LogManager.AddError("File IO Error: " + e.Message, "DataManifest/GetManifestFromLocalFile");
            return false;
        }

        LogManager.AddLogItem("Seccessfully read data manifest string from file: " + manifestFileName, "DataManifest/GetManifestFromLocalFile");
        ReadXMLString();
        return true;
    }

    /// <summary>
    /// Gets the manifest from the resources folder.
    /// </summary>
    public static bool GetManifestFromResources()
    {
        errorWasThrown = false;

        // Resources.Load takes a path inside a Resources folder without the file extension and
        // gives null when no asset matches, which the check below handles.
        TextAsset manifestResource = (TextAsset)Resources.Load("Data/csDataManifest");

        //look for manifest in Resources
        if (manifestResource == null)
        {
            LogManager.AddWarning("Data Manifest list doesn't exist in the resources", "DataManifest/GetManifestFromResources");
            manifestIsReady = false;
            return false;
        }

        LogManager.AddLogItem("Seccessfully read Data Manifest list string from resources.", "DataManifest/GetManifestFromResources");
        manifestContents = manifestResource.text;
        ReadXMLString();
        return true;
    }

    /// <summary>
    /// Reads the XML string.
    /// </summary>
    static private void ReadXMLString()
    {
        dataManifest.Clear();
        var mySerializer = new XmlSerializer(typeof(List<CSData_ManifestItem>));
        var myReader = new StringReader(manifestContents);
        // Deserialize returns a new list that replaces the field; nothing in this method catches a
        // malformed XML string, so that exception reaches the caller.
        dataManifest = (List<CSData_ManifestItem>)mySerializer.Deserialize(myReader);
        myReader.Dispose();

        // Duplicates are removed before indexing so the dictionary receives the highest-versioned
        // item for each dataName rather than whichever came first.
        CheckAndRemoveDuplicates();

        //index data list
        dataManifestList.Clear();
        foreach (CSData_ManifestItem dp in dataManifest)
        {
            // After de-duplication each name should occur once; the check still keeps Add from
            // throwing. MakeKeywordList runs only for items that enter the dictionary.
            if (!dataManifestList.ContainsKey(dp.dataName))
            {
                dataManifestList.Add(dp.dataName, dp);
                dp.MakeKeywordList();
            }
        }

        LogManager.AddLogItem("Seccessfully read data manifest from string. " + dataManifestList.Count.ToString() + " data items.", "DataManifest/ReadXMLString");
        manifestIsReady = true;
    }

    /// <summary>
    /// Keeps one item per dataName, preferring the higher major and then minor version. For
    /// example, the sequence A 1.2, A 2.0, A 1.5 adds 1.2, replaces it with 2.0, then rejects 1.5,
    /// leaving only A 2.0.
    /// </summary>
    private static void CheckAndRemoveDuplicates()
    {
        List<CSData_ManifestItem> tempItems = new List<CSData_ManifestItem>();
        bool itemMatch;
        foreach (CSData_ManifestItem dp in dataManifest)
        {
            itemMatch = false;
            // ToArray iterates a snapshot so tempItems.Remove can run inside the loop without
            // invalidating the enumerator.
            foreach (CSData_ManifestItem tdp in tempItems.ToArray())
            {
                if (dp.dataName == tdp.dataName)
                {
                    Debug.Log(dp.dataName);
                    if (dp.majorVersion > tdp.majorVersion)
                    {
                        tempItems.Remove(tdp);
                    }
                    else if (dp.majorVersion == tdp.majorVersion && dp.minorVersion > tdp.minorVersion)
                    {
                        tempItems.Remove(tdp);
                    }
                    else
                    {
                        // An equal or lower version marks the incoming item as a duplicate, so on
                        // a tie the earlier entry wins.
                        itemMatch = true;
                    }
                }
            }
            if (!itemMatch)
            {
                tempItems.Add(dp);
            }
        }

        dataManifest.Clear();
        foreach (CSData_ManifestItem dp in tempItems)
        {
            dataManifest.Add(dp);
        }
    }

    /// <summary>
    /// Collects the items first and removes them afterwards, because removing from a List inside
    /// its own foreach throws InvalidOperationException.
    /// </summary>
    private static void CheckAndRemoveNonPublicModels()
    {
        List<CSData_ManifestItem> itemsToRemove = new List<CSData_ManifestItem>();
        foreach (CSData_ManifestItem dp in dataManifest)
        {
            if (!dp.isPublic)
            {
                itemsToRemove.Add(dp);
            }
        }

        foreach (CSData_ManifestItem dp in itemsToRemove)
        {
            dataManifest.Remove(dp);
        }
    }

    /// <summary>
    /// Saves the manifest locally to persistent memory.
    /// </summary>
    public static void SaveManifestLocally()
    {
        // Returns before touching the error flag, so a save in the web player leaves
        // errorWasThrown as it was.
        if (PathManager.webPlayer)
            return;

        errorWasThrown = false;

        string manifestFile = PathManager.pathToData + "/csDataManifest.xml";
        var mySerializer = new XmlSerializer(typeof(List<CSData_ManifestItem>));
        TextWriter myWriter = new StreamWriter(manifestFile);
        // Serializes the same List type that ReadXMLString deserializes, so
        // GetManifestFromLocalFile can read this file back.
        mySerializer.Serialize(myWriter, dataManifest);
        myWriter.Dispose();

        LogManager.AddLogItem("Seccessfully saved data manifest string to file.", "DataManifest/SaveManifestLocally");
    }

    /// <summary>
    /// Keys come back in the dictionary's enumeration order, which is not sorted.
    /// </summary>
    public static string[] GetDataList()
    {
        string[] keysStr = new string[dataManifestList.Count];
        dataManifestList.Keys.CopyTo(keysStr, 0);
        return keysStr;
    }

    /// <summary>
    /// Each string accessor returns string.Empty for an unknown name; a null name makes TryGetValue
    /// throw ArgumentNullException.
    /// </summary>
    public static string GetTitle(string dataName)
    {
        CSData_ManifestItem manifestItem;
        if (dataManifestList.TryGetValue(dataName, out manifestItem))
        {
            return manifestItem.title;
        }
        return string.Empty;
    }

    public static string GetDisc(string dataName)
    {
        CSData_ManifestItem manifestItem;
        if (dataManifestList.TryGetValue(dataName, out manifestItem))
        {
            return manifestItem.disc;
        }
        return string.Empty;
    }

    public static string GetFilename(string dataName)
    {
        CSData_ManifestItem manifestItem;
        if (dataManifestList.TryGetValue(dataName, out manifestItem))
        {
            return manifestItem.filename;
        }
        return string.Empty;
    }

    public static string GetCatagory(string dataName)
    {
        CSData_ManifestItem manifestItem;
        if (dataManifestList.TryGetValue(dataName, out manifestItem))
        {
            return manifestItem.catagory;
        }
        return string.Empty;
    }

    public static string GetModelName(string dataName)
    {
        CSData_ManifestItem manifestItem;
        if (dataManifestList.TryGetValue(dataName, out manifestItem))
        {
            return manifestItem.modelName;
        }
        return string.Empty;
    }

    /////////////////////////////////////////////////////
    //Status display Properties
    /////////////////////////////////////////////////////
    #region Status Properties

    public static bool ManifestIsReady()
    {
        return manifestIsReady;
    }

    public static bool WasErrorThrown()
    {
        return errorWasThrown;
    }

    public static string GetErrorMessage()
    {
        return errorMessage;
    }

    public static float GetProgress()
    {
        return downloadProgress;
    }
    #endregion  //status display properties.

    #endregion //main methods

    #region Get manifest items
    /// <summary>
    /// Unlike the string accessors, this returns null when the name is not indexed.
    /// </summary>
    public static CSData_ManifestItem GetItem(string dataName)
    {
        CSData_ManifestItem itemFound;
        if (dataManifestList.TryGetValue(dataName, out itemFound))
        {
            return itemFound;
        }
        return null;
    }

    /// <summary>
    /// Only raises the major version and resets the minor version to 0. For example, item Cell at
    /// 1.4 set to 2 gets the filename Cell.2.0, while setting it to 1 is rejected. The dictionary
    /// key is the dataName, so it stays valid.
    /// </summary>
    public static void SetMajorVersionNumber(CSData_ManifestItem item, int setVersion)
    {
        if (item.majorVersion >= setVersion)
        {
            Debug.Log("Cannot set major version number that is less than or equal to the current version number");
            return;
        }
        item.majorVersion = setVersion;
        item.minorVersion = 0;
        item.filename = item.dataName + "." + item.majorVersion.ToString() + "." + item.minorVersion.ToString();
    }

    /// <summary>
    /// Adds a new item to the manifest.
    /// </summary>
    /// <param name="itemName">Item name.</param>
    /// <param name="majorVersion">Major version.</param>
    public static CSData_ManifestItem AddNewManifestItem(string itemName, int majorVersion)
    {
        CSData_ManifestItem newItem = new CSData_ManifestItem();
        newItem.dataName = itemName;

        newItem.majorVersion = majorVersion;
        newItem.minorVersion = 0;
        // With itemName Cell and majorVersion 3 this gives Cell.3.0.
        newItem.filename = newItem.dataName + "." + newItem.majorVersion.ToString() + "." + newItem.minorVersion.ToString();

        newItem.dataName = itemName;
        newItem.modelName = itemName;
        newItem.title = string.Empty;
        newItem.disc = string.Empty;
        newItem.catagory = string.Empty;

        // Dictionary.Add throws ArgumentException for an existing name, and because it runs before
        // the list Add, a duplicate leaves dataManifest unchanged.
        dataManifestList.Add(itemName, newItem);
        dataManifest.Add(newItem);

        return newItem;
    }
    #endregion //Get manifest items

    /// <summary>
    /// Reads each manifest item's .csData file, counts its CSObjectInfo elements and writes one
    /// line per item to ObjectCounts.txt in the user documents folder.
    /// </summary>
    public static void GetAllModelsObjectsCount()
    {
        List<KeyValuePair<string, int>> objectCountList = new List<KeyValuePair<string, int>>();

        foreach (CSData_ManifestItem item in dataManifest)
        {
            // The .csData extension is appended to the manifest filename, so Cell.3.0 is read from
            // Cell.3.0.csData in the data folder.
            string filename = PathManager.pathToData + PathManager.pathSlash + item.filename + ".csData";
            Debug.Log(filename);

            
            string XMLString = string.Empty;
            using (StreamReader reader = new StreamReader(filename))
            {
                try
                {
                    //Convert the Stream to a string
                    XMLString = reader.ReadToEnd();
                }
                catch (IOException e)
                {
                    System.Console.WriteLine(e.Message);
                    // An IOException during ReadToEnd returns from the whole method, so no
                    // ObjectCounts.txt is written for that run.
                    return;
                }
            }

            byte[] stringBytes = System.Text.Encoding.UTF8.GetBytes(XMLString);
            MemoryStream stream = new MemoryStream(stringBytes);
            stream.Flush();
            stream.Position = 0;

            XmlDocument objectDocument = new XmlDocument();
            // A null XmlResolver stops loading from fetching external DTDs or entities.
            objectDocument.XmlResolver = null;
            objectDocument.Load(stream);

            // GetElementsByTagName matches elements at any depth in the document, not only direct
            // children.
            XmlNodeList objectListElements = objectDocument.GetElementsByTagName("CSObjectInfo");
            // Counts are labelled by title rather than dataName, so items with empty or shared
            // titles produce lines that cannot be told apart.
            objectCountList.Add(new KeyValuePair<string, int>(item.title, objectListElements.Count));

            stream.Dispose();
        }

        StreamWriter writer = new StreamWriter(PathManager.userDocuments + PathManager.pathSlash + "ObjectCounts.txt");
        Debug.Log((writer).ToString());
        string writing = string.Empty;

        foreach (KeyValuePair<string, int> dp in objectCountList)
        {
            // Each line is the title, a tab and the count, for example Cell Biology, tab, 42.
            writing = dp.Key + "\t" + dp.Value;
            writer.WriteLine(writing);
        }

        writer.Dispose();
    }
}
