/*
 * Plays three fixed lines between speaker 1138 and speaker id -1, with no branching; DoRangeTalk
 * only waits one frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1138 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1138, "鑄刀易、鑄劍難；鑄凡劍易，鑄名劍極難。是以劍出身高貴，佩之能彰顯身分。"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒錯！我師父就是這樣跟我說的。"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1138, "劍可砍劈、可揮擊、可戳刺，無處而不適，不愧是百兵之君！"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Returns after a single null yield and shows nothing.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
