/*
 * Shopkeeper 559 greets, opens a shop and says goodbye, and flag 1451 decides which shop: shop 1
 * when the flag is clear, shop 13 when it is set.
 */
using UnityEngine;
using System.Collections;

public class Talk559 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(1451))
		{		
			yield return StartCoroutine(GameTalk.WaitTalkMsg(559, "#鳳公子，我們店裡才做了批上好兵器，請您要是有合意的，盡管開口說啊。"));
			// The farewell waits until the OpenShop coroutine finishes, so it only shows after the
			// shop closes.
			yield return StartCoroutine(GameTalk.OpenShop(1));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(559, "歡迎常來唷。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(559, "#鳳公子，我們店裡才做了批上好兵器，請您要是有合意的，盡管開口說啊。"));
			yield return StartCoroutine(GameTalk.OpenShop(13));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(559, "歡迎常來唷。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
	    // Unlike DoTalk, this only calls StartTalk(false) and then yields once.
	    GameTalk.StartTalk(false);
		yield return null;
	}
}
