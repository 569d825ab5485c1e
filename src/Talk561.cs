/*
 * Role 561 greets, opens shop 3 when flag 1451 is clear or shop 15 when it is set, and then says a
 * parting line that differs between the two branches.
 */
using UnityEngine;
using System.Collections;

public class Talk561 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(1451))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "#鳳公子，我說啊，平時準備些藥品，遇上了要緊時候，比甚麼都管用哪。"));
			// The parting line is held back until the shop coroutine returns.
			yield return StartCoroutine(GameTalk.OpenShop(3));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "有需要請過來啊。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "#鳳公子，我說啊，平時準備些藥品，遇上了要緊時候，比甚麼都管用哪。"));
			yield return StartCoroutine(GameTalk.OpenShop(15));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(561, "歡迎常來唷。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
