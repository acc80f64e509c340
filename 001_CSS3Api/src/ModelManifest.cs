/*
 * Loads the model manifest, which maps each modelName to its version numbers and filename, from a
 * web download, a local file or a Resources text asset. Each loader stores the raw XML in
 * manifestContents and calls ReadXMLString. That method walks the csModel elements by hand and
 * rebuilds modelManifestList, catching parse failures and reporting them through the error fields.
 * SaveManifestLocally writes manifestContents back unchanged, so the saved file is the text last
 * loaded rather than a regeneration of the dictionary. Callers poll ManifestIsReady,
 * WasErrorThrown, GetErrorMessage and GetProgress for status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

/// <summary>
/// manage model manifest containing all of the model filenames, version numbers, etc.
/// </summary>
public static class ModelManifest {
	
	/// <summary>
	/// Updated on each frame of the download polling loop in GetManifestFromWeb.
	/// </summary>
	private static float downloadProgress = 0;

	/// <summary>
	/// The model manifest list. This list maps the modelName to the manifest item.
	/// </summary>
	public static Dictionary<string, CSModel_ManifestItem> modelManifestList = new Dictionary<string, CSModel_ManifestItem>();
	/// <summary>
	/// Set true only after ReadXMLString parses the whole document without an exception.
	/// </summary>
	private static bool manifestIsReady = false;
    /// <summary>
    /// SaveManifestLocally writes exactly this string, so a load must have set it before a save is
    /// useful.
    /// </summary>
    static string manifestContents = string.Empty;


    private static string errorMessage;
    private static bool errorWasThrown = false;

	/////////////////////////////////////////////////////
	//Main Methods
	/////////////////////////////////////////////////////
	#region Main Methods
	/// <summary>
	/// Gets the manifest from the web, and optionally store it locally in persistent memory. Storing it locally is not available in the web player.
	/// </summary>
	/// <param name="saveLocally">if set to <c>true</c> save the manifest from the web into persistent memory.</param>
	public static IEnumerator GetManifestFromWeb(bool saveLocally)
    {
        manifestIsReady = false;
        errorWasThrown = false;

        bool manifestAlreadyExists = false;
        // Records whether an earlier load filled the dictionary, so a failed download forces the
        // log open only when there is nothing to fall back on.
        if (modelManifestList.Count > 0)
        {
            manifestAlreadyExists = true;
        }

        string url = PathManager.distributionURL + "/cs_models/csModelManifest.xml";

        CSDownloadItem dli = DownloadManager.AddToQueue(url, "Model Manifest", true);

        LogManager.AddLogItem("Reading manifest from " + url, "GetManifestFromWeb/ModelManifest");

        // Yields one frame per iteration, so this method must run as a coroutine.
        while (!dli.isFinished)
        {
            downloadProgress = dli.progress;
            yield return null;
        }


        if (!string.IsNullOrEmpty(dli.errorString))
        {
            errorWasThrown = true;
            errorMessage = "Error while reading Model Manifest\n";
            errorMessage += dli.errorString;
            LogManager.AddError("ReadManifestFromWeb WWW failed: " + dli.errorString, "GetManifestFromWeb/ModelManifest");
            if (!manifestAlreadyExists)
            {
                LogManager.showLog = true;
                LogManager.lockLog = true;
            }
            // Ends the coroutine with the earlier dictionary, if any, left intact and
            // manifestIsReady still false.
            yield break;
        }
        
        manifestContents = dli.wwwText;
        ReadXMLString();

        // ReadXMLString catches parse errors and sets errorWasThrown, so this check keeps
        // unparsable downloaded text from overwriting the local copy.
        if (saveLocally && !errorWasThrown)
            SaveManifestLocally();
    }

    /// <summary>
    /// Gets the manifest from local file.
    /// </summary>
    public static bool GetManifestFromLocalFile()
    {
        string manifestFileName = PathManager.pathToModels + "/csModelManifest.xml";
        if (!File.Exists(manifestFileName))
        {
            LogManager.AddWarning("Local manifest doesn't exist", "ModelManifest/GetManifestFromLocalFile");
            return false;
        }

        // Open the file
        try
        {
            using (StreamReader reader = new StreamReader(manifestFileName))
            {
                //Convert the Stream to a string
                manifestContents = reader.ReadToEnd();
            }
        }
        catch (System.Exception e)
        {
            // Sets the error flag so WasErrorThrown reports local read failures for this manifest.
            errorWasThrown = true;
            errorMessage = "Could not read local model manifest";
            manifestIsReady = false;
            LogManager.AddError("File IO Error: " + e.Message, "GetManifestFromLocalFile/ModelManifest");
            return false;
        }
        LogManager.AddLogItem("Seccessfully read model manifest string from file.", "GetManifestFromLocalFile/ModelManifest");
        ReadXMLString();

        return true;
	}

    /// <summary>
    /// Gets the manifest from the resources folder.
    /// </summary>
    public static bool GetManifestFromResources()
    {
        errorWasThrown = false;

        TextAsset manifestResource = (TextAsset)Resources.Load("Data/csModelManifest");

        //look for manifest in Resources
        if (manifestResource == null)
        {
            LogManager.AddWarning("Model Manifest list doesn't exist in the resources", "ModelManifest/GetManifestFromResources");
            manifestIsReady = false;
            return false;
        }

        LogManager.AddLogItem("Seccessfully read Model Manifest list string from resources.", "ModelManifest/GetManifestFromResources");
        manifestContents = manifestResource.text;
        ReadXMLString();
        return true;
    }

    /// <summary>
    /// Reads the XML string.
    /// </summary>
    private static void ReadXMLString()
    {
        //Convert the string to a stream
        try
        {
        byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(manifestContents);
        MemoryStream stream = new MemoryStream(byteArray);
        stream.Flush();
        stream.Position = 0;

        //read in the XML document
        XmlDocument document = new XmlDocument();
        // A null XmlResolver stops loading from fetching external DTDs or entities.
        document.XmlResolver = null;
        // Load runs before Clear, so XML that fails to parse leaves the previous entries in place;
        // a failure later in the loop leaves a partly filled dictionary.
        document.Load(stream);
        modelManifestList.Clear();

        // Each csModel element is expected to carry a modelName attribute plus majorVersion,
        // minorVersion and filename child elements; any other children are ignored.
        XmlNodeList modelNodes = document.GetElementsByTagName("csModel");
        foreach (XmlNode node in modelNodes)
        {
            CSModel_ManifestItem newItem = new CSModel_ManifestItem();
            // When the modelName attribute is missing the indexer yields null, and the resulting
            // NullReferenceException is handled by the catch below.
            newItem.modelName = node.Attributes["modelName"].Value;

            foreach (XmlNode item in node.ChildNodes)
            {
                if (item.Name == "majorVersion")
                {
                    // TryParse writes 0 when the text is not an integer, so an empty or
                    // non-numeric majorVersion becomes 0.
                    int.TryParse(item.InnerText, out newItem.majorVersion);
                }
                else if (item.Name == "minorVersion")
                {
                    int.TryParse(item.InnerText, out newItem.minorVersion);
                }
                else if (item.Name == "filename")
                {
                    newItem.filename = item.InnerText;
                }
            }

            //add the item to the list
            if (modelManifestList.ContainsKey(newItem.modelName))
            {
                // The first entry for a name is kept and later ones are only logged; versions are
                // not compared, unlike the data manifest's de-duplication.
                Debug.Log("Duplicate model name found: " + newItem.modelName);
            }
            else
            {
                modelManifestList.Add(newItem.modelName, newItem);
            }
        }

        }
        catch (System.Exception e)
        {
            errorWasThrown = true;
            errorMessage = "Could not read model manifest";
            manifestIsReady = false;
            LogManager.AddError("XML Error: " + e.Message, "ReadXMLString/ModelManifest");
            // Returns before manifestIsReady is set, so it stays false after a failed parse.
            return;
        }

        LogManager.AddLogItem("Seccessfully read model manifest from string. " + modelManifestList.Count.ToString() + " model items.", "ReadXMLString/ModelManifest");
        manifestIsReady = true;
    }

	/// <summary>
	/// Saves the manifest to persistent memory.
	/// </summary>
	public static void SaveManifestLocally()
    {
        if (PathManager.webPlayer)
            return;

        errorWasThrown = false;

        string manifestFile = PathManager.pathToModels + "/csModelManifest.xml";
        // Passing false overwrites any existing file; the using block disposes the writer on every
        // path, including the early return from the catch.
        using (StreamWriter writer = new StreamWriter(manifestFile, false))
        {
            try
            {
                writer.Write(manifestContents);
            }
            catch (System.IO.IOException e)
            {
                errorWasThrown = true;
                errorMessage = "Could not write local model manifest";
                manifestIsReady = false;
                LogManager.AddError("File IO Error: " + e.Message, "SaveManifestLocally/ModelManifest");
                return;
            }
        }

        LogManager.AddLogItem("Seccessfully saved model manifest string to file.", "SaveManifestLocally/ModelManifest");
    }

	public static string[] GetModelList()
    {
		// Keys come back in the dictionary's enumeration order, which is not sorted.
		string[] keysStr = new string[modelManifestList.Count];
		modelManifestList.Keys.CopyTo(keysStr, 0);
		return keysStr;
	}
	
	/// <summary>
	/// Get the filename of the model with the supplied model name.
	/// </summary>
	/// <returns>The filename.</returns>
	/// <param name="modelName">Model name.</param>
	public static string GetFilename(string modelName)
    {
		CSModel_ManifestItem modelItem;
		if (modelManifestList.TryGetValue(modelName, out modelItem))
        {
			return modelItem.filename;
		}
		// An unknown model name yields string.Empty rather than null.
		return string.Empty;
	}
	#endregion //main methods
	
	/////////////////////////////////////////////////////
	//Status display Properties
	/////////////////////////////////////////////////////
	#region Status Properties
	public static bool ManifestIsReady()
    {
		return manifestIsReady;
	}
	
	public static int GetModelMajorVersion(string modelName)
    {
		CSModel_ManifestItem modelItem;
		if (modelManifestList.TryGetValue(modelName, out modelItem))
        {
			return modelItem.majorVersion;
		}
		// Returns -1 for an unknown name; a parsed version is 0 or more unless the XML itself
		// holds a negative number.
		return -1;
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
}
