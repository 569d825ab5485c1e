/*
 * Role 562 greets, opens shop 4 when flag 1451 is clear or shop 16 when it is set, and then says
 * goodbye; the greeting wording differs slightly between the branches.
 */
using UnityEngine;
using System.Collections;

public class Talk562 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(562, "#鳳公子，我們這兒大大小小的物事全備齊了，請您盡管開口啊。"));
			// The goodbye waits for the shop to close.
			yield return StartCoroutine(GameTalk.OpenShop(4));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(562, "歡迎常來唷。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(562, "#鳳公子，我們店裡大大小小的物事全備齊了，請您盡管開口啊。"));
			yield return StartCoroutine(GameTalk.OpenShop(16));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(562, "歡迎常來唷。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
