using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The version of this build, the latest version on the distribution host and its installers.
/// The host keeps cs_installers/version.txt: key=value lines "version=..." and "installer_PLATFORM=file".
/// </summary>
public static class Version
{
	private const string currentVersion = "3.9.0";
	private static string webVersion = string.Empty;
	private static Dictionary<string, string> versionInfo = new Dictionary<string, string>();

	public static string GetCurrentVersionNumber()
	{
		return currentVersion;
	}

	public static string GetWebVersionNumber()
	{
		return webVersion;
	}

	//alpha builds (version ending in "a") also show the material that isn't public yet
	public static bool IsAlpha()
	{
		return currentVersion.EndsWith("a");
	}

	public static IEnumerator GetVersionFromWeb()
	{
		string url = PathManager.distributionURL + "/cs_installers/version.txt";
		WWW www = new WWW(url);
		while (!www.isDone)
			yield return null;

		if (www.error != null)
		{
			LogManager.AddWarning("Could not read the web version: " + www.error, "Version/GetVersionFromWeb");
			yield break;
		}

		versionInfo.Clear();
		foreach (string line in www.text.Split('\n'))
		{
			int eq = line.IndexOf('=');
			if (eq > 0)
				versionInfo[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
		}
		versionInfo.TryGetValue("version", out webVersion);
		if (webVersion == null)
			webVersion = string.Empty;
		LogManager.AddLogItem("Web version: " + webVersion, "Version/GetVersionFromWeb");
	}

	//true when the web version is newer than this build and there is an installer for this platform
	public static bool GetOutOfDate()
	{
		if (webVersion.Length == 0 || GetCurrentPlatformInstaller().Length == 0)
			return false;

		string[] web = webVersion.TrimEnd('a').Split('.');
		string[] current = currentVersion.TrimEnd('a').Split('.');
		for (int i = 0; i < Math.Max(web.Length, current.Length); i++)
		{
			int w = 0, c = 0;
			if (i < web.Length) int.TryParse(web[i], out w);
			if (i < current.Length) int.TryParse(current[i], out c);
			if (w != c)
				return w > c;
		}
		return false;
	}

	public static string GetCurrentPlatformInstaller()
	{
		string platform = "Other";
		if (Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.OSXEditor)
			platform = "OSX";
		else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
			platform = "Windows";

		string installer;
		if (versionInfo.TryGetValue("installer_" + platform, out installer))
			return installer;
		return string.Empty;
	}

	public static string GetInstallerUrl()
	{
		string installer = GetCurrentPlatformInstaller();
		if (installer.Length == 0)
			return string.Empty;
		return PathManager.distributionURL + "/cs_installers/" + installer;
	}

	public static string GetLocalInstallerPath()
	{
		string installer = GetCurrentPlatformInstaller();
		if (installer.Length == 0)
			return string.Empty;
		return PathManager.userApplicationData + PathManager.pathSlash + installer;
	}
}
