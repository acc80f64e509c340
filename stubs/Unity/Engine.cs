// Stand-in for the Unity engine's player loop (Unity engine replacement, not a Unity API).
// The program that builds the scene drives it: Frame() runs one frame; the input methods act as the user would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Simulated seconds per frame; time does not follow the clock, so runs repeat.</summary>
		public static float FrameTime = 1f / 30f;
		/// <summary>True once the first frame has run (scene loaded: Awake and OnEnable called).</summary>
		public static bool Running { get; private set; }
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested { get; internal set; }
		/// <summary>Called by Application.LoadLevel after the scene is cleared, to build it again.</summary>
		public static Action LoadScene;
		/// <summary>Debug.Log lines (last 2000); also written to LogWriter when set.</summary>
		public static readonly List<string> Log = new List<string>();
		public static TextWriter LogWriter;

		static readonly List<GameObject> s_objects = new List<GameObject>();
		static readonly List<Behaviour> s_behaviours = new List<Behaviour>();
		static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly List<Object> s_destroy = new List<Object>();
		static readonly Dictionary<string, MethodInfo[]> s_methods = new Dictionary<string, MethodInfo[]>();
		static bool s_loadLevel;

		// ---------- the frame ----------

		/// <summary>Runs one frame: Awake/OnEnable (first frame), Start, Update, coroutines, LateUpdate, OnGUI passes, end of frame.</summary>
		public static void Frame()
		{
			if (Time.s_frameCount > 0) Time.s_time += FrameTime;
			Time.s_frameCount++;
			Time.s_deltaTime = FrameTime;
			Input.BeginFrame();
			WWW.CompletePending();
			if (!Running)
			{
				Running = true;
				foreach (Behaviour b in s_behaviours.ToArray()) Sync(b);
			}
			foreach (Behaviour b in s_behaviours.ToArray())
				if (b.m_live && !b.m_started && !b.m_destroyed) { b.m_started = true; Call(b, "Start"); }
			foreach (Behaviour b in s_behaviours.ToArray())
				if (b.m_live && b.m_started && !b.m_destroyed) Call(b, "Update");
			RunCoroutines(false);
			foreach (Behaviour b in s_behaviours.ToArray())
				if (b.m_live && b.m_started && !b.m_destroyed) Call(b, "LateUpdate");
			GUI.RunPasses(s_behaviours);
			RunCoroutines(true);
			Object[] due = s_destroy.ToArray();
			s_destroy.RemoveRange(0, due.Length);
			foreach (Object d in due) DestroyNow(d);
			if (s_loadLevel) { s_loadLevel = false; ClearScene(); if (LoadScene != null) LoadScene(); }
		}

		/// <summary>Runs n frames.</summary>
		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

		/// <summary>Runs frames until the given simulated seconds have passed.</summary>
		public static void Wait(float seconds) { Frames(Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 1E-04f))); }

		/// <summary>Runs frames until the condition holds (true) or maxSeconds of simulated time pass (false).</summary>
		public static bool RunUntil(Func<bool> condition, float maxSeconds)
		{
			float end = Time.s_time + maxSeconds;
			while (!condition()) { if (Time.s_time >= end) return false; Frame(); }
			return true;
		}

		/// <summary>Clears the scene and the engine's state (level, time, input, controls, screen, PlayerPrefs as in their file): a new run.</summary>
		public static void Reset()
		{
			ClearScene();
			QuitRequested = false; Application.loadedLevelName = Application.FirstLevel;
			Time.s_time = 0f; Time.s_frameCount = 0;
			Input.Reset(); GUI.Reset(); Screen.SetResolution(Screen.DisplayWidth, Screen.DisplayHeight, false); PlayerPrefs.Reload();
		}

		// the scene only, as a level load clears it: time, input, screen and PlayerPrefs go on
		static void ClearScene()
		{
			foreach (GameObject g in s_objects.ToArray()) if (!g.m_destroyed && g.transform.m_parent == null) DestroyNow(g);
			s_objects.Clear(); s_behaviours.Clear(); s_coroutines.Clear(); s_destroy.Clear();
			Running = false;
		}

		internal static void RequestLoadLevel() { s_loadLevel = true; }

		// ---------- the user's input (acts on the next frame) ----------

		/// <summary>The controls the last OnGUI repaint pass drew, in order.</summary>
		public static IList<GUIControl> Controls { get { return GUI.s_recorded.AsReadOnly(); } }

		/// <summary>Clicks control number i of Controls: the mouse arrives over it for a frame, then button down one frame, up the next (three frames run).</summary>
		public static void Click(int index)
		{
			GUIControl c = GUI.s_recorded[index];
			GUI.s_forced = c;
			MouseMove(c.Rect.center.x, Screen.height - c.Rect.center.y); Frame();
			MouseDown(0); Frame();
			MouseUp(0); Frame();
			GUI.s_forced = null;
		}

		/// <summary>Clicks the first clickable control whose text is this (else contains it, ignoring case). False if none.</summary>
		public static bool Click(string text)
		{
			int i = FindControl(text);
			if (i < 0) return false;
			Click(i);
			return true;
		}

		public static int FindControl(string text)
		{
			List<GUIControl> l = GUI.s_recorded;
			for (int i = 0; i < l.Count; i++) if (l[i].Clickable && l[i].Text == text) return i;
			for (int i = 0; i < l.Count; i++) if (l[i].Clickable && l[i].Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) return i;
			return -1;
		}

		/// <summary>The text field that has the keyboard focus (the last one clicked) gets this text (replacing its content); one frame runs.</summary>
		public static void Type(string text) { GUI.s_typed = text; Frame(); }

		/// <summary>Drags slider/scrollbar control i to value (the mouse arrives at the value's place, down the next frame, up the one after).</summary>
		public static void Slide(int index, float value)
		{
			GUIControl c = GUI.s_recorded[index];
			float t = c.Max != c.Min ? Mathf.Clamp01((value - c.Min) / (c.Max - c.Min)) : 0f;
			Vector2 p = c.Kind.StartsWith("Vertical") ? new Vector2(c.Rect.center.x, c.Rect.y + t * c.Rect.height) : new Vector2(c.Rect.x + t * c.Rect.width, c.Rect.center.y);
			GUI.s_forced = c;
			MouseMove(p.x, Screen.height - p.y); Frame();
			MouseDown(0); Frame();
			MouseUp(0); Frame();
			GUI.s_forced = null;
		}

		public static void KeyDown(KeyCode key) { Input.Queue(key, true); }
		public static void KeyUp(KeyCode key) { Input.Queue(key, false); }
		/// <summary>Key down one frame, up the next (two frames run).</summary>
		public static void Press(KeyCode key) { KeyDown(key); Frame(); KeyUp(key); Frame(); }
		/// <summary>Moves the mouse to screen point (x, y), y up from the bottom as Input.mousePosition.</summary>
		public static void MouseMove(float x, float y) { Input.s_mousePosition = new Vector3(x, y, 0f); }
		public static void MouseDown(int button) { Input.Queue(KeyCode.Mouse0 + button, true); }
		public static void MouseUp(int button) { Input.Queue(KeyCode.Mouse0 + button, false); }
		/// <summary>Mouse button down one frame, up the next (two frames run).</summary>
		public static void MouseClick(int button) { MouseDown(button); Frame(); MouseUp(button); Frame(); }
		/// <summary>Mouse wheel for the next frame.</summary>
		public static void Scroll(float amount) { Input.s_scrollNext = amount; }

		/// <summary>Takes a built GameObject (and its children) out of the scene: it becomes a prefab for Instantiate.</summary>
		public static GameObject MakePrefab(GameObject go)
		{
			foreach (GameObject g in Tree(go)) g.m_asset = true;
			return go;
		}

		// ---------- scene bookkeeping ----------

		internal static void Register(GameObject g) { s_objects.Add(g); }
		internal static void Register(Component c) { if (c is Behaviour) s_behaviours.Add((Behaviour)c); }

		internal static List<GameObject> SceneObjects()
		{
			List<GameObject> l = new List<GameObject>();
			foreach (GameObject g in s_objects) if (!g.m_destroyed && !g.m_asset) l.Add(g);
			return l;
		}

		internal static List<GameObject> Tree(GameObject root)
		{
			List<GameObject> l = new List<GameObject>();
			Stack<Transform> st = new Stack<Transform>();
			st.Push(root.transform);
			while (st.Count > 0)
			{
				Transform t = st.Pop();
				l.Add(t.gameObject);
				for (int i = t.m_children.Count - 1; i >= 0; i--) st.Push(t.m_children[i]);
			}
			return l;
		}

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			List<Object> l = new List<Object>();
			foreach (GameObject g in SceneObjects())
			{
				if (!g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) l.Add(g);
				foreach (Component c in g.m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) l.Add(c);
			}
			return l;
		}

		internal static Array TypedArray<T>(List<T> items, Type type)
		{
			Array a = Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
			return a;
		}

		internal static GameObject FindGameObject(string name)
		{
			string[] parts = name.TrimStart('/').Split(new char[] { '/' }, 2);
			foreach (GameObject g in SceneObjects())
			{
				if (parts.Length == 1 ? g.name != name : (g.name != parts[0] || g.transform.m_parent != null)) continue;
				Transform t = parts.Length == 1 ? g.transform : g.transform.Find(parts[1]);
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}

		internal static Type FindType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				foreach (Type t in a.GetTypes()) if (t.Name == name && typeof(Component).IsAssignableFrom(t)) return t;
			return null;
		}

		// Awake once when first active; OnEnable/OnDisable as (active and enabled) changes; coroutines stop when inactive
		internal static void Sync(Behaviour b)
		{
			if (!Running || b.m_destroyed || b.m_gameObject == null || b.m_gameObject.m_asset) return;
			bool active = b.m_gameObject.activeInHierarchy;
			if (active && !b.m_awoken) { b.m_awoken = true; Call(b, "Awake"); }
			bool live = active && b.m_enabled && !b.m_destroyed;
			if (live != b.m_live) { b.m_live = live; Call(b, live ? "OnEnable" : "OnDisable"); }
			if (!active && b is MonoBehaviour) StopCoroutines((MonoBehaviour)b);
		}

		internal static void SyncTree(GameObject root)
		{
			foreach (GameObject g in Tree(root))
				foreach (Component c in g.m_components.ToArray()) if (c is Behaviour) Sync((Behaviour)c);
		}

		// ---------- calling the scripts ----------

		static MethodInfo FindMethod(Type type, string name, bool withArg)
		{
			string key = type.FullName + ":" + name;
			MethodInfo[] found;
			if (!s_methods.TryGetValue(key, out found))
			{
				MethodInfo m0 = null, m1 = null;
				for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name != name || m.ContainsGenericParameters) continue;
						int n = m.GetParameters().Length;
						if (n == 0 && m0 == null) m0 = m;
						if (n == 1 && m1 == null) m1 = m;
					}
				s_methods[key] = found = new MethodInfo[] { m0, m1 };
			}
			return withArg ? (found[1] ?? found[0]) : (found[0] ?? found[1]);
		}

		internal static bool HasMethod(MonoBehaviour b, string name) { return FindMethod(b.GetType(), name, false) != null; }

		/// <summary>Calls a script's method by name (private or public), as the engine does; exceptions are logged.</summary>
		internal static object CallMethod(MonoBehaviour b, string name, object arg, bool withArg)
		{
			MethodInfo m = FindMethod(b.GetType(), name, withArg);
			if (m == null) return null;
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new object[] { withArg ? arg : (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
			try { return m.Invoke(b, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
		}

		static void Call(Behaviour b, string name)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null) return;
			object r = CallMethod(mb, name, null, false);
			if (r is IEnumerator && mb.m_gameObject.activeInHierarchy) StartCoroutine(mb, (IEnumerator)r);
		}

		internal static void SendMessage(GameObject g, string name, object value, bool withArg, SendMessageOptions options)
		{
			// Delivers even on an inactive GameObject; Unity sends no message to inactive objects.
			if (!Deliver(g, name, value, withArg) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		internal static void BroadcastMessage(GameObject g, string name, object value, bool withArg, SendMessageOptions options)
		{
			bool found = false;
			foreach (GameObject c in Tree(g)) if (c.activeInHierarchy) found |= Deliver(c, name, value, withArg);
			if (!found && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + name + " has no receiver!");
		}

		static bool Deliver(GameObject g, string name, object value, bool withArg)
		{
			bool found = false;
			foreach (Component c in g.m_components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_destroyed || FindMethod(mb.GetType(), name, withArg) == null) continue;
				found = true;
				object r = CallMethod(mb, name, value, withArg);
				if (r is IEnumerator) StartCoroutine(mb, (IEnumerator)r);
			}
			return found;
		}

		// ---------- coroutines ----------

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			if (owner.m_gameObject == null || !owner.m_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine();
			c.m_owner = owner;
			c.m_stack.Push(routine);
			s_coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			while (!c.m_done)
			{
				if (c.m_stack.Count == 0) { c.m_done = true; Continue(c); return; }
				IEnumerator top = c.m_stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); c.m_done = true; return; }
				if (c.m_done) return;
				if (!more) { c.m_stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator) { c.m_stack.Push((IEnumerator)y); continue; }
				c.m_wait = y;
				c.m_yieldFrame = Time.s_frameCount;
				if (y is WaitForSeconds) c.m_resumeTime = Time.s_time + ((WaitForSeconds)y).m_Seconds;
				return;
			}
		}

		// as the engine's: a coroutine that waits on this one (yield return StartCoroutine(...)) goes on as it ends, in that frame
		static void Continue(Coroutine c)
		{
			foreach (Coroutine w in s_coroutines.ToArray()) if (w.m_wait == c && !w.m_done) Step(w);
		}

		static bool Ready(Coroutine c, bool endOfFrame)
		{
			object w = c.m_wait;
			if (w is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame || Time.s_frameCount <= c.m_yieldFrame) return false;
			if (w is WaitForSeconds) return Time.s_time >= c.m_resumeTime - 1E-04f;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is Coroutine) return ((Coroutine)w).m_done;
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in s_coroutines.ToArray())
			{
				if (c.m_owner.m_destroyed) c.m_done = true;
				if (!c.m_done && Ready(c, endOfFrame)) Step(c);
			}
			s_coroutines.RemoveAll(c => c.m_done);
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine c in s_coroutines)
				if (c.m_owner == (object)owner) c.m_done = true;
		}

		// ---------- Destroy and Instantiate ----------

		internal static void Destroy(Object o)
		{
			if ((object)o != null) s_destroy.Add(o);
		}

		internal static void DestroyNow(Object o)
		{
			if ((object)o == null || o.m_destroyed) return;
			GameObject g = o as GameObject;
			if (g != null)
			{
				List<GameObject> tree = Tree(g);
				foreach (GameObject n in tree)
					foreach (Component c in n.m_components.ToArray()) Kill(c);
				foreach (GameObject n in tree) { n.m_destroyed = true; s_objects.Remove(n); }
				Transform p = g.transform.m_parent;
				if (p != null) p.m_children.Remove(g.transform);
				return;
			}
			Component comp = o as Component;
			if (comp != null)
			{
				if (comp is Transform) { Debug.LogError("Destroying the transform component is not permitted."); return; }
				Kill(comp);
				comp.m_gameObject.m_components.Remove(comp);
				return;
			}
			o.m_destroyed = true;
		}

		static void Kill(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b != null)
			{
				if (b.m_live) { b.m_live = false; Call(b, "OnDisable"); }
				if (b.m_awoken) Call(b, "OnDestroy");
				if (b is MonoBehaviour) StopCoroutines((MonoBehaviour)b);
				s_behaviours.Remove(b);
			}
			c.m_destroyed = true;
		}

		internal static Object Instantiate(Object original)
		{
			GameObject g = original as GameObject;
			Component comp = original as Component;
			if (g == null && comp == null) return original.CloneObject();
			GameObject src = g ?? comp.m_gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CloneNode(src, null, map);
			root.name = src.name + "(Clone)";
			root.transform.m_localPosition = src.transform.position;
			root.transform.m_localRotation = src.transform.rotation;
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Key is Component) CopyFields((Component)kv.Key, (Component)kv.Value, map);
			SyncTree(root);
			return g != null ? root : map[comp];
		}

		static GameObject CloneNode(GameObject src, GameObject parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(src.name);
			g.m_activeSelf = src.m_activeSelf;
			g.tag = src.tag; g.layer = src.layer;
			map[src] = g; map[src.transform] = g.transform;
			g.transform.m_localPosition = src.transform.m_localPosition;
			g.transform.m_localRotation = src.transform.m_localRotation;
			g.transform.m_localScale = src.transform.m_localScale;
			if (parent != null) { g.transform.m_parent = parent.transform; parent.transform.m_children.Add(g.transform); }
			for (int i = 1; i < src.m_components.Count; i++)
			{
				Component c = (Component)Activator.CreateInstance(src.m_components[i].GetType(), true);
				g.AttachComponent(c);
				map[src.m_components[i]] = c;
			}
			foreach (Transform child in src.transform.m_children.ToArray()) CloneNode(child.gameObject, g, map);
			return g;
		}

		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			if (src is Transform) return;
			if (src is Behaviour) ((Behaviour)dst).m_enabled = ((Behaviour)src).m_enabled;
			bool builtin = src.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!builtin && !Serialized(f)) continue;
					f.SetValue(dst, Remap(f.GetValue(src), map, true)); // a clone's arrays and lists are its own
				}
		}

		// the fields Unity serializes (and so copies): public or [SerializeField], not [NonSerialized], of a serializable kind
		static bool Serialized(FieldInfo f)
		{
			if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) return false;
			Type ft = f.FieldType;
			if (typeof(Delegate).IsAssignableFrom(ft) || ft.IsInterface) return false;
			if (ft.IsGenericType && ft.GetGenericTypeDefinition() != typeof(List<>)) return false;
			return ft.IsValueType || ft == typeof(string) || ft.IsArray || ft.IsGenericType || typeof(Object).IsAssignableFrom(ft) || ft.IsSerializable;
		}

		static object Remap(object v, Dictionary<Object, Object> map, bool deep)
		{
			Object o = v as Object;
			Object n;
			if ((object)o != null) return map.TryGetValue(o, out n) ? n : v;
			if (!deep) return v;
			Array a = v as Array;
			if (a != null)
			{
				Array c = (Array)a.Clone();
				for (int i = 0; i < c.Length; i++) c.SetValue(Remap(c.GetValue(i), map, false), i);
				return c;
			}
			IList l = v as IList;
			if (l != null && v.GetType().IsGenericType)
			{
				IList c = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in l) c.Add(Remap(e, map, false));
				return c;
			}
			// A [Serializable] class object stays shared with the original here; Unity's
			// Instantiate gives the clone its own copy.
			return v;
		}

		internal static void AddLog(string line)
		{
			Log.Add(line);
			if (Log.Count > 2000) Log.RemoveAt(0);
			if (LogWriter != null) LogWriter.WriteLine(line);
		}
	}
}
