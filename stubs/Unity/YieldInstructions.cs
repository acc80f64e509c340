// Stand-ins for UnityEngine's yield instructions (Unity engine replacement); the Engine's coroutine runner reads them.
namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal System.Collections.Generic.Stack<System.Collections.IEnumerator> m_stack = new System.Collections.Generic.Stack<System.Collections.IEnumerator>();
		internal object m_wait;
		internal float m_resumeTime;
		internal int m_yieldFrame;
		internal bool m_done;
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		/// <summary>
		/// Progress jumps straight from 0 to 1, unlike Unity, which reports fractional progress
		/// while the operation runs.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
	}
}
