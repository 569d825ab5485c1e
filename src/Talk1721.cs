/*
 * Shows a single neigh under speaker id 1721 between StartTalk(true) and StartTalk(false).
 * DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1721 : MonoBehaviour
{
	public IEnumerator DoTalk () // 龍首坡之普通馬
	{
		GameTalk.StartTalk(true);
		
		
    yield return StartCoroutine(GameTalk.WaitTalkMsg(1721, "嘶呼！"));

		
		GameTalk.StartTalk(false);
		
		yield return null;
	}

	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		
		yield return null;
	}
}
