// Stand-in for UnityEngine.PlayerPrefs (Unity engine replacement): kept in a file
// (CSS3API_PLAYERPREFS, else playerprefs.txt in the user's local application data folder), one "kind key=value" a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_values;

		public static string FilePath
		{
			get
			{
				string env = Environment.GetEnvironmentVariable("CSS3API_PLAYERPREFS");
				return !string.IsNullOrEmpty(env) ? env : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CyberScience", "playerprefs.txt");
			}
		}

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_values != null) return s_values;
				s_values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						int sp = line.IndexOf(' '), eq = line.IndexOf('=', sp + 1);
						if (sp < 0 || eq < 0) continue;
						string kind = line.Substring(0, sp), key = Uri.UnescapeDataString(line.Substring(sp + 1, eq - sp - 1)), val = Uri.UnescapeDataString(line.Substring(eq + 1));
						s_values[key] = kind == "int" ? (object)int.Parse(val, CultureInfo.InvariantCulture) : kind == "float" ? (object)float.Parse(val, CultureInfo.InvariantCulture) : val;
					}
				return s_values;
			}
		}

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string kind = kv.Value is int ? "int" : kv.Value is float ? "float" : "string";
				lines.Add(kind + " " + Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
			}
			File.WriteAllLines(FilePath, lines);
		}

		/// <summary>
		/// Each setter rewrites the whole file at once in this stub, while Unity keeps changes in
		/// memory until Save is called or the application quits.
		/// </summary>
		static void Set(string key, object value) { Values[key] = value; Save(); }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		internal static void Reload() { s_values = null; } // a new player run reads the file again
	}
}
