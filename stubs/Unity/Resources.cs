// Stand-ins for UnityEngine.Resources and TextAsset (Unity engine replacement): assets are files under the Resources folder
// (CSS3API_RESOURCES, else the first "Resources" or "001_CSS3Api/Resources" found from the program's folder upwards).
// Load("a/b") finds a/b.<any extension>: .png/.jpg give a Texture2D, anything else a TextAsset.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		byte[] m_bytes;
		internal TextAsset(string name, byte[] bytes) { this.name = name; m_bytes = bytes; }
		public byte[] bytes { get { return m_bytes; } }
		public string text
		{
			get
			{
				int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
			}
		}
		public override string ToString() { return text; }
	}

	public static class Resources
	{
		static string s_folder;

		public static string Folder
		{
			get
			{
				if (s_folder != null) return s_folder;
				string env = Environment.GetEnvironmentVariable("CSS3API_RESOURCES");
				if (!string.IsNullOrEmpty(env)) return s_folder = Path.GetFullPath(env);
				for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
				{
					string a = Path.Combine(d.FullName, "001_CSS3Api", "Resources"), b = Path.Combine(d.FullName, "Resources");
					if (Directory.Exists(a)) return s_folder = a;
					if (Directory.Exists(b)) return s_folder = b;
				}
				return null;
			}
			set { s_folder = value; }
		}

		static string Find(string path)
		{
			string root = Folder;
			if (root == null) return null;
			string full = Path.Combine(root, path.Replace('\\', '/'));
			string dir = Path.GetDirectoryName(full), name = Path.GetFileName(full);
			if (!Directory.Exists(dir)) return null;
			foreach (string f in Directory.GetFiles(dir))
				if (Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta")) return f;
			return File.Exists(full) ? full : null;
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		/// <summary>
		/// Each call reads the file and builds a new object in this stub, while Unity returns the
		/// same loaded asset for the same path.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = Find(path);
			if (file == null) return null;
			string ext = Path.GetExtension(file).ToLowerInvariant();
			Object asset;
			if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
			{
				Texture2D t = new Texture2D(2, 2);
				t.LoadImage(File.ReadAllBytes(file));
				asset = t;
			}
			else asset = new TextAsset(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file));
			asset.name = Path.GetFileNameWithoutExtension(file);
			return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
		}
		/// <summary>
		/// Nothing is unloaded here, and the returned operation is already done; Unity frees unused
		/// assets in the background.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { AsyncOperation op = new AsyncOperation(); op.isDone = true; return op; }
	}
}
