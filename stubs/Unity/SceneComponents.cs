// Stand-ins for the UnityEngine scene components the scripts use that draw, sound or simulate
// (Unity engine replacement): TextMesh, GUITexture, Skybox, RenderSettings, Animation, Font; they keep their settings and draw nothing.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Font is empty here. Unity's Font also carries its material, character info and more.
	/// </summary>
	public class Font : Object
	{
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
		public float characterSize { get; set; } = 1f;
		public TextAnchor anchor { get; set; }
		public int fontSize { get; set; }

		// the text's extent in its own plane, set by its anchor: 0.1 unit a font pixel at characterSize 1 (font size 0: 13),
		// characters 0.55 of that wide and lines 1.25 high, as the stand-in's GUIStyle measures text
		internal Bounds LocalBounds
		{
			get
			{
				string[] lines = text.Split('\n');
				float em = (fontSize > 0 ? fontSize : 13) * 0.1f * characterSize, w = 0f, h = lines.Length * 1.25f * em;
				foreach (string l in lines) w = Mathf.Max(w, l.Length * 0.55f * em);
				int a = (int)anchor;
				return new Bounds(new Vector3((1 - a % 3) * w / 2f, (a / 3 - 1) * h / 2f, 0f), new Vector3(w, h, 0f));
			}
		}
	}

	public class GUITexture : Behaviour
	{
		public Texture texture { get; set; }
	}

	public class Skybox : Behaviour { }

	// its time runs (at its speed) while it is enabled
	public sealed class AnimationState
	{
		float m_time, m_since;
		bool m_enabled;
		public string name { get; set; }
		public float time { get { return m_enabled ? m_time + (Time.time - m_since) * speed : m_time; } set { m_time = value; m_since = Time.time; } }
		public float speed { get; set; } = 1f;
		public float length { get; set; }
		public float weight { get; set; }
		public bool enabled { get { return m_enabled; } set { time = time; m_enabled = value; } }
		public AnimationClip clip { get; set; }
	}

	public class AnimationClip : Object
	{
		public float length { get; set; }
	}

	// clips are named states; playing one enables its state (and stops the others)
	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_states = new List<AnimationState>();
		/// <summary>
		/// Here isPlaying stays true past a clip's end, because the passing of time never disables
		/// a state. In Unity a clip that plays once stops at its end.
		/// </summary>
		public bool isPlaying { get { return m_states.Exists(s => s.enabled); } }

		public AnimationState this[string name]
		{
			get { return m_states.Find(s => s.name == name); }
		}
		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState s = new AnimationState();
			s.name = newName; s.clip = clip; s.length = clip != null ? clip.length : 0f;
			m_states.Add(s);
		}
		public IEnumerator GetEnumerator() { return m_states.GetEnumerator(); }
		public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.enabled; }
		public bool Play(string name)
		{
			AnimationState s = this[name];
			if (s == null) return false;
			foreach (AnimationState o in m_states) { o.enabled = false; o.weight = 0f; }
			s.enabled = true; s.weight = 1f;
			return true;
		}
		/// <summary>
		/// This switches at once, as Play does. Unity's CrossFade blends the weights over a fade
		/// length, 0.3 s by default.
		/// </summary>
		public void CrossFade(string name) { Play(name); }
		public void Stop() { foreach (AnimationState s in m_states) { s.enabled = false; s.time = 0f; } }
		public void Rewind() { foreach (AnimationState s in m_states) s.time = 0f; }
	}

	public struct Keyframe
	{
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	// Hermite curve through the keys, as Unity evaluates it
	[System.Serializable]
	public class AnimationCurve
	{
		readonly List<Keyframe> m_keys = new List<Keyframe>();
		public AnimationCurve() { }
		public AnimationCurve(params Keyframe[] keys) { m_keys.AddRange(keys); m_keys.Sort((a, b) => a.time.CompareTo(b.time)); }

		/// <summary>
		/// A key whose time is already taken is inserted beside the old one here. Unity adds no key
		/// in that case and returns -1.
		/// </summary>
		public int AddKey(Keyframe key)
		{
			int i = 0;
			while (i < m_keys.Count && m_keys[i].time < key.time) i++;
			m_keys.Insert(i, key);
			return i;
		}

		public float Evaluate(float t)
		{
			if (m_keys.Count == 0) return 0f;
			if (t <= m_keys[0].time) return m_keys[0].value;
			if (t >= m_keys[m_keys.Count - 1].time) return m_keys[m_keys.Count - 1].value;
			int i = 1;
			while (m_keys[i].time < t) i++;
			Keyframe a = m_keys[i - 1], b = m_keys[i];
			float dt = b.time - a.time, s = (t - a.time) / dt, s2 = s * s, s3 = s2 * s;
			return (2f * s3 - 3f * s2 + 1f) * a.value + (s3 - 2f * s2 + s) * a.outTangent * dt + (-2f * s3 + 3f * s2) * b.value + (s3 - s2) * b.inTangent * dt;
		}

		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
		}
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
	}

	public static class QualitySettings
	{
		static readonly string[] s_names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		public static int vSyncCount { get; set; } = 1;
		public static string[] names { get { return (string[])s_names.Clone(); } }
		static int s_level = 3;
		public static int GetQualityLevel() { return s_level; }
		public static void SetQualityLevel(int index) { s_level = index; }
	}
}
