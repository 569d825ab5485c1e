/*
 * A doctor says one line, then awaits OpenShop with shop 35 before StartTalk(false) closes the
 * talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1719 : MonoBehaviour
{
	public IEnumerator DoTalk () // 王營之名醫
	{
		GameTalk.StartTalk(true);

    yield return StartCoroutine(GameTalk.WaitTalkMsg(1719, "趁早把身子調養好，上了戰場便能殺光那些可恨的周人啦。"));
    yield return StartCoroutine(GameTalk.OpenShop(35));		

		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		yield return null;
	}
}
