/*
 * An armour trader says one line, then awaits OpenShop with shop 34, so StartTalk(false) runs only
 * once that coroutine is done.
 */
using UnityEngine;
using System.Collections;

public class Talk1718 : MonoBehaviour
{
	public IEnumerator DoTalk () // 王營之防具商
	{
		GameTalk.StartTalk(true);
		
    
    yield return StartCoroutine(GameTalk.WaitTalkMsg(1718, "有了稱手的隨身兵器，可也得有防身的盔甲啊！您快挑個合意的吧！"));
    yield return StartCoroutine(GameTalk.OpenShop(34));		

		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		GameTalk.StartTalk(false);
		
		yield return null;
	}
}
