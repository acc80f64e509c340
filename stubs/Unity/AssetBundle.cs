// Stand-in for UnityEngine.AssetBundle (Unity engine replacement) in the stand-in's own plain format: UTF-8 text, one part a line,
//   <path/of/the/part> <x> <y> <z> <sx> <sy> <sz>
// The path's first name is the model's root; each part is a GameObject at local position (x,y,z) under its parent, and when its
// size (sx,sy,sz) is not zero it has a box mesh of that size, a MeshRenderer and a BoxCollider. Blank lines and lines starting
// with # are skipped. The root is mainAsset, a prefab (out of the scene) that the scripts Instantiate. Two more kinds of line:
//   <path> @<clip> <length>                  the part's Animation gets a clip of that name and length (seconds)
//   <path> +<Component> [<field>=<value> ...] the part gets that component, its public fields set: numbers, words, true/false;
//                                             a Vector3 "x,y,z"; a Mesh "sx,sy,sz" (a box of that size); a component "<path>"
//                                             (that part's component of the field's type); a List "<value>;<value>;..."
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace UnityEngine
{
	public sealed class AssetBundle : Object
	{
		readonly List<GameObject> m_roots = new List<GameObject>();

		public Object mainAsset { get { return m_roots.Count > 0 ? m_roots[0] : null; } }

		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			AssetBundleCreateRequest r = new AssetBundleCreateRequest();
			r.assetBundle = Parse(binary);
			r.isDone = true;
			return r;
		}

		static AssetBundle Parse(byte[] binary)
		{
			if (binary == null) return null;
			AssetBundle bundle = new AssetBundle();
			Dictionary<string, GameObject> nodes = new Dictionary<string, GameObject>();
			foreach (string raw in Encoding.UTF8.GetString(binary).Split('\n'))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				string[] tok = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				int k = Array.FindIndex(tok, t => t[0] == '+' || t[0] == '@');
				if (k > 0) { Extend(bundle, nodes, Node(bundle, nodes, string.Join(" ", tok, 0, k)), tok, k); continue; }
				if (tok.Length < 7) { Debug.LogError("AssetBundle: bad line: " + line); return null; }
				float[] v = new float[6];
				for (int i = 0; i < 6; i++) v[i] = float.Parse(tok[tok.Length - 6 + i], CultureInfo.InvariantCulture);
				string path = string.Join(" ", tok, 0, tok.Length - 6);
				GameObject g = Node(bundle, nodes, path);
				g.transform.localPosition = new Vector3(v[0], v[1], v[2]);
				Vector3 size = new Vector3(v[3], v[4], v[5]);
				if (size == Vector3.zero) continue;
				g.AddComponent<MeshFilter>().sharedMesh = Box(g.name, size);
				g.AddComponent<MeshRenderer>();
				g.AddComponent<BoxCollider>().size = size;
			}
			return bundle;
		}

		static Mesh Box(string name, Vector3 size)
		{
			Mesh mesh = new Mesh();
			mesh.name = name;
			Vector3 h = size * 0.5f;
			Vector3[] verts = new Vector3[8];
			for (int i = 0; i < 8; i++) verts[i] = new Vector3((i & 1) != 0 ? h.x : -h.x, (i & 2) != 0 ? h.y : -h.y, (i & 4) != 0 ? h.z : -h.z);
			mesh.vertices = verts;
			mesh.uv = Array.ConvertAll(verts, c => new Vector2(c.x > 0f ? 1f : 0f, c.y > 0f ? 1f : 0f));
			mesh.triangles = new int[] { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
			mesh.RecalculateNormals();
			return mesh;
		}

		// a clip line (@) or a component line (+) on part g
		static void Extend(AssetBundle bundle, Dictionary<string, GameObject> nodes, GameObject g, string[] tok, int k)
		{
			if (tok[k][0] == '@')
			{
				Animation a = g.GetComponent<Animation>() ?? g.AddComponent<Animation>();
				AnimationClip clip = new AnimationClip();
				clip.name = tok[k].Substring(1);
				clip.length = float.Parse(tok[k + 1], CultureInfo.InvariantCulture);
				a.AddClip(clip, clip.name);
				return;
			}
			Component c = g.AddComponent(Engine.FindType(tok[k].Substring(1)));
			for (int i = k + 1; i < tok.Length; i++)
			{
				int eq = tok[i].IndexOf('=');
				System.Reflection.FieldInfo f = c.GetType().GetField(tok[i].Substring(0, eq));
				f.SetValue(c, Value(bundle, nodes, f.FieldType, tok[i].Substring(eq + 1)));
			}
		}

		static object Value(AssetBundle bundle, Dictionary<string, GameObject> nodes, Type type, string s)
		{
			if (type.IsGenericType)
			{
				IList l = (IList)Activator.CreateInstance(type);
				foreach (string e in s.Split(';')) l.Add(Value(bundle, nodes, type.GetGenericArguments()[0], e));
				return l;
			}
			if (typeof(Component).IsAssignableFrom(type)) return Node(bundle, nodes, s).GetComponent(type);
			if (type != typeof(Vector3) && type != typeof(Mesh)) return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
			string[] n = s.Split(',');
			Vector3 v = new Vector3(float.Parse(n[0], CultureInfo.InvariantCulture), float.Parse(n[1], CultureInfo.InvariantCulture), float.Parse(n[2], CultureInfo.InvariantCulture));
			return type == typeof(Mesh) ? (object)Box("", v) : v;
		}

		static GameObject Node(AssetBundle bundle, Dictionary<string, GameObject> nodes, string path)
		{
			GameObject g;
			if (nodes.TryGetValue(path, out g)) return g;
			int slash = path.LastIndexOf('/');
			g = new GameObject(path.Substring(slash + 1));
			Engine.MakePrefab(g);
			if (slash < 0) bundle.m_roots.Add(g);
			else g.transform.parent = Node(bundle, nodes, path.Substring(0, slash)).transform;
			nodes[path] = g;
			return g;
		}

		public Object Load(string name, Type type)
		{
			foreach (GameObject r in m_roots)
				foreach (GameObject g in Engine.Tree(r))
					if (g.name == name && type.IsInstanceOfType(g)) return g;
			return null;
		}
		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			AssetBundleRequest r = new AssetBundleRequest();
			r.asset = Load(name, type);
			r.isDone = true;
			return r;
		}
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects) foreach (GameObject r in m_roots) Engine.DestroyNow(r);
			m_roots.Clear();
		}
	}

	public sealed class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	public sealed class AssetBundleRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}
}
