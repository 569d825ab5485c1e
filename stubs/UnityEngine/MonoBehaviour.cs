// Stand-in for the Unity engine's MonoBehaviour: the base of every script. Its messages (Awake,
// Start, Update, ...) are called by the stand-in's frame loop, and its coroutines are stepped there.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine at once up to its first yield; the loop steps it after that.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return FrameLoop.StartCoroutine(this, routine);
		}

		public void StopAllCoroutines()
		{
			FrameLoop.StopCoroutines(this);
		}

		/// <summary>Calls the named method of this script after time simulated seconds.</summary>
		public void Invoke(string methodName, float time)
		{
			FrameLoop.Invoke(this, methodName, time);
		}

		public void CancelInvoke()
		{
			FrameLoop.CancelInvoke(this);
		}
	}
}
