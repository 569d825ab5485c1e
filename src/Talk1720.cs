/*
 * A goods trader says one line, then awaits OpenShop with shop 36 before StartTalk(false) ends the
 * talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1720 : MonoBehaviour
{
	public IEnumerator DoTalk () // 王營之雜貨商
	{
		GameTalk.StartTalk(true);

		
    yield return StartCoroutine(GameTalk.WaitTalkMsg(1720, "隨軍雜貨我都有，要甚麼請您盡管開口啊。"));
    yield return StartCoroutine(GameTalk.OpenShop(36));
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}

	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		
		yield return null;
	}
}
