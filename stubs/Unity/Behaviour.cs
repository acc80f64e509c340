// Stand-in for UnityEngine.Behaviour (Unity engine replacement): enabling runs OnEnable/OnDisable through the Engine.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool m_enabled = true;
		internal bool m_awoken, m_started, m_live;

		public bool enabled
		{
			get { return m_enabled; }
			set { if (m_enabled == value) return; m_enabled = value; Engine.Sync(this); }
		}
	}
}
