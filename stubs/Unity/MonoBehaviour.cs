// Stand-in for UnityEngine.MonoBehaviour (Unity engine replacement): coroutines run on the Engine's frames.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			object r = Engine.CallMethod(this, methodName, value, value != null);
			return r is IEnumerator ? Engine.StartCoroutine(this, (IEnumerator)r) : null;
		}

		public static void print(object message) { Debug.Log(message); }
	}
}
