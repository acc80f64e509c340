// Stand-in for UnityEngine.Input (Unity engine replacement): keys and mouse come from Engine.KeyDown/MouseMove/... .
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static Vector3 s_mousePosition, s_lastMousePosition;
		internal static float s_scrollNext, s_scroll;
		static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
		static readonly List<KeyValuePair<KeyCode, bool>> s_queue = new List<KeyValuePair<KeyCode, bool>>();
		static readonly Dictionary<string, KeyCode> s_names = new Dictionary<string, KeyCode>
		{
			{ "escape", KeyCode.Escape }, { "return", KeyCode.Return }, { "enter", KeyCode.KeypadEnter }, { "space", KeyCode.Space },
			{ "backspace", KeyCode.Backspace }, { "tab", KeyCode.Tab }, { "delete", KeyCode.Delete },
			{ "up", KeyCode.UpArrow }, { "down", KeyCode.DownArrow }, { "left", KeyCode.LeftArrow }, { "right", KeyCode.RightArrow },
			{ "left ctrl", KeyCode.LeftControl }, { "right ctrl", KeyCode.RightControl }, { "left shift", KeyCode.LeftShift }, { "right shift", KeyCode.RightShift },
			{ "left alt", KeyCode.LeftAlt }, { "right alt", KeyCode.RightAlt }, { "left cmd", KeyCode.LeftCommand }, { "right cmd", KeyCode.RightCommand },
			{ "[", KeyCode.LeftBracket }, { "]", KeyCode.RightBracket }, { "-", KeyCode.Minus }, { "=", KeyCode.Equals }, { ".", KeyCode.Period }, { ",", KeyCode.Comma }, { "/", KeyCode.Slash },
		};

		internal static void Queue(KeyCode key, bool down) { s_queue.Add(new KeyValuePair<KeyCode, bool>(key, down)); }

		internal static void BeginFrame()
		{
			s_down.Clear(); s_up.Clear();
			foreach (KeyValuePair<KeyCode, bool> e in s_queue)
			{
				if (e.Value) { if (s_held.Add(e.Key)) s_down.Add(e.Key); }
				else if (s_held.Remove(e.Key)) s_up.Add(e.Key);
			}
			s_queue.Clear();
			s_scroll = s_scrollNext; s_scrollNext = 0f;
			s_axisDelta = s_mousePosition - s_lastMousePosition;
			s_lastMousePosition = s_mousePosition;
		}
		static Vector3 s_axisDelta;

		internal static void Reset() { s_held.Clear(); s_down.Clear(); s_up.Clear(); s_queue.Clear(); s_scroll = s_scrollNext = 0f; s_mousePosition = s_lastMousePosition = s_axisDelta = Vector3.zero; }
		internal static bool AnyDown(KeyCode k) { return s_down.Contains(k); }
		internal static bool AnyUp(KeyCode k) { return s_up.Contains(k); }
		internal static KeyCode FirstKeyDown() { foreach (KeyCode k in s_down) if (k < KeyCode.Mouse0) return k; return KeyCode.None; }

		static KeyCode Parse(string name)
		{
			KeyCode k;
			name = name.ToLowerInvariant();
			if (s_names.TryGetValue(name, out k)) return k;
			if (name.Length == 1 && name[0] >= 'a' && name[0] <= 'z') return KeyCode.A + (name[0] - 'a');
			if (name.Length == 1 && name[0] >= '0' && name[0] <= '9') return KeyCode.Alpha0 + (name[0] - '0');
			if (name.Length == 3 && name[0] == '[' && name[2] == ']' && char.IsDigit(name[1])) return KeyCode.Keypad0 + (name[1] - '0');
			if (name.Length >= 2 && name[0] == 'f' && int.TryParse(name.Substring(1), out int n)) return KeyCode.F1 + (n - 1);
			throw new System.ArgumentException("Input Key named: " + name + " is unknown");
		}

		public static Vector3 mousePosition { get { return s_mousePosition; } }

		public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
		public static bool GetKey(string name) { return GetKey(Parse(name)); }
		public static bool GetKeyDown(string name) { return GetKeyDown(Parse(name)); }
		public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
		public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

		/// <summary>
		/// Horizontal and Vertical jump straight to -1, 0 or 1 while keys are held in this stub,
		/// unlike Unity, whose default keyboard axes ramp smoothly toward those values.
		/// </summary>
		public static float GetAxis(string name)
		{
			switch (name)
			{
				case "Mouse ScrollWheel": return s_scroll;
				case "Mouse X": return s_axisDelta.x * 0.1f;
				case "Mouse Y": return s_axisDelta.y * 0.1f;
				case "Horizontal": return (GetKey(KeyCode.RightArrow) || GetKey(KeyCode.D) ? 1f : 0f) - (GetKey(KeyCode.LeftArrow) || GetKey(KeyCode.A) ? 1f : 0f);
				case "Vertical": return (GetKey(KeyCode.UpArrow) || GetKey(KeyCode.W) ? 1f : 0f) - (GetKey(KeyCode.DownArrow) || GetKey(KeyCode.S) ? 1f : 0f);
				default: throw new System.ArgumentException("Input Axis " + name + " is not setup.");
			}
		}
	}
}
