/*
 * A weapons trader says one line, then runs OpenShop with shop 33. Both are awaited, so the talk
 * ends only after the shop coroutine finishes.
 */
using UnityEngine;
using System.Collections;

public class Talk1717 : MonoBehaviour
{
	public IEnumerator DoTalk () // 王營之利器商
	{
		GameTalk.StartTalk(true);
		
    
    yield return StartCoroutine(GameTalk.WaitTalkMsg(1717, "沒有鋒利的武器，怎麼上場殺敵呢，可千萬要準備好稱手的隨身兵器啊！"));
    yield return StartCoroutine(GameTalk.OpenShop(33));		

		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		GameTalk.StartTalk(false);
		
		yield return null;
	}
}
