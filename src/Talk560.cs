/*
 * Shopkeeper 560 greets, opens a shop and says goodbye, and flag 1451 picks the shop: shop 2 when
 * it is clear, shop 14 when it is set.
 */
using UnityEngine;
using System.Collections;

public class Talk560 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(1451))
		{		
			yield return StartCoroutine(GameTalk.WaitTalkMsg(560, "#鳳公子，我們店裡才做了批上好防具，請您要是有合意的，盡管開口說啊。"));
			// The closing line waits for this shop coroutine to end.
			yield return StartCoroutine(GameTalk.OpenShop(2));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(560, "歡迎常來唷。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(560, "#鳳公子，我們店裡才做了批上好防具，請您要是有合意的，盡管開口說啊。"));
			yield return StartCoroutine(GameTalk.OpenShop(14));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(560, "歡迎常來唷。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
