using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Holds the paths and URLs of the program. They are read from the settings file
/// that ships with the program (Resources/Settings/paths, key=value lines).
/// Local folders are relative to the folder in CSS3API_HOME (default: ~/CyberScience).
/// </summary>
public static class PathManager
{
	public static string gaeURL;
	public static string gaeCheckoutEndpoint;
	public static string gaeSetEndpoint;
	public static string s3URL;
	public static string distributionURL;
	public static string csxURL;
	public static string webPlayerURL;

	public static string pathToData;
	public static string pathToModels;
	public static string pathToSessions;
	public static string userApplicationData;
	public static string userDocuments;
	public static string globalApplicationData;
	public static string pathSlash = "/";

	public static bool webPlayer;
	public static bool useLocalDirectory;
	public static string errorString = string.Empty;

	//Paths of the installed program: content comes from the distribution host
	public static bool GetPaths_Distribution(bool useCloudfront)
	{
		webPlayer = false;
		useLocalDirectory = false;
		return ReadSettings(useCloudfront) && MakeLocalFolders();
	}

	//Paths of the development tools: the content is kept and edited in the local folders
	public static bool GetPaths_Dev()
	{
		webPlayer = false;
		useLocalDirectory = true;
		return ReadSettings(false) && MakeLocalFolders();
	}

	//Paths of the web player: no local folders, everything comes from the web
	public static bool GetPaths_Web(bool useCloudfront)
	{
		webPlayer = true;
		useLocalDirectory = false;
		return ReadSettings(useCloudfront);
	}

	private static Dictionary<string, string> settings = new Dictionary<string, string>();

	private static bool ReadSettings(bool useCloudfront)
	{
		errorString = string.Empty;
		TextAsset asset = Resources.Load("Settings/paths") as TextAsset;
		if (asset == null)
		{
			errorString = "The settings file Settings/paths is missing";
			return false;
		}

		settings.Clear();
		foreach (string line in asset.text.Split('\n'))
		{
			string l = line.Trim();
			int eq = l.IndexOf('=');
			if (l.StartsWith("#") || eq < 1)
				continue;
			settings[l.Substring(0, eq).Trim()] = l.Substring(eq + 1).Trim();
		}

		gaeURL = GetSetting("gaeURL");
		gaeCheckoutEndpoint = GetSetting("gaeCheckoutEndpoint");
		gaeSetEndpoint = GetSetting("gaeSetEndpoint");
		s3URL = GetSetting("s3URL");
		distributionURL = GetSetting("distributionURL");
		if (useCloudfront && settings.ContainsKey("cloudfrontURL"))
			distributionURL = GetSetting("cloudfrontURL");
		csxURL = GetSetting("csxURL");
		webPlayerURL = GetSetting("webPlayerURL");
		return errorString.Length == 0;
	}

	private static string GetSetting(string key)
	{
		string value;
		if (!settings.TryGetValue(key, out value))
		{
			errorString += "Missing setting " + key + ". ";
			return string.Empty;
		}
		return value;
	}

	private static bool MakeLocalFolders()
	{
		string home = Environment.GetEnvironmentVariable("CSS3API_HOME");
		if (string.IsNullOrEmpty(home))
			home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + pathSlash + "CyberScience";

		try
		{
			pathToData = MakeFolder(home, "pathToData");
			pathToModels = MakeFolder(home, "pathToModels");
			pathToSessions = MakeFolder(home, "pathToSessions");
			userApplicationData = MakeFolder(home, "userApplicationData");
			userDocuments = MakeFolder(home, "userDocuments");
			globalApplicationData = MakeFolder(home, "globalApplicationData");
		}
		catch (Exception e)
		{
			errorString = "Could not create the local folders: " + e.Message;
			return false;
		}
		return errorString.Length == 0;
	}

	private static string MakeFolder(string home, string key)
	{
		string path = home + pathSlash + GetSetting(key);
		Directory.CreateDirectory(path);
		return path;
	}
}
