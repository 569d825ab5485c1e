/*
 * Shows a single neigh under speaker id 1722 between StartTalk(true) and StartTalk(false).
 * DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1722 : MonoBehaviour
{
	public IEnumerator DoTalk () // 普通馬
	{
		GameTalk.StartTalk(true);
		
		
    yield return StartCoroutine(GameTalk.WaitTalkMsg(1722, "嘶呼！嘶呼！"));

		
		GameTalk.StartTalk(false);
		
		yield return null;
	}

	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		
		yield return null;
	}
}
