// Stand-in for the Unity engine's Coroutine: a routine the stand-in's frame loop steps. A coroutine
// that yields one waits for it to finish, whichever behaviour runs it.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_Owner;
		internal readonly IEnumerator m_Routine;
		internal bool m_Done;
		internal int m_WaitFrame;
		internal float m_WaitUntil = -1f;
		internal Coroutine m_WaitingOn;
		internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Routine = routine;
		}
	}
}
