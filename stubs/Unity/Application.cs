// Stand-in for UnityEngine.Application (Unity engine replacement): a built standalone player, never the editor or web player.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static bool isEditor { get { return false; } }
		public static bool isWebPlayer { get { return false; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.OSXPlayer; } }
		/// <summary>The player's first level, the one a new run starts on.</summary>
		internal const string FirstLevel = "CS_Distribution";
		public static string loadedLevelName { get; internal set; } = FirstLevel;
		public static bool runInBackground { get; set; }

		/// <summary>The player's data folder: CSS3API_DATA, else 001_CSS3Api (the folder holding Resources).</summary>
		public static string dataPath
		{
			get
			{
				string env = Environment.GetEnvironmentVariable("CSS3API_DATA");
				if (!string.IsNullOrEmpty(env)) return env;
				string res = Resources.Folder;
				return res != null ? Path.GetDirectoryName(res) : AppContext.BaseDirectory.TrimEnd('/');
			}
		}

		public static void Quit() { Engine.QuitRequested = true; }
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
		public static void ExternalCall(string functionName, params object[] args) { Debug.Log("Application.ExternalCall: " + functionName); }
		public static void LoadLevel(string name) { loadedLevelName = name; Engine.RequestLoadLevel(); }
	}
}
