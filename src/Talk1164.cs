/*
 * Plays speaker 1164's conversation. Flags 1758 and 1951 select one of three sets of lines, and
 * each line is awaited in turn.
 */
using UnityEngine;
using System.Collections;

public class Talk1164 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Branch order matters: the 1951 branch is reached only when 1758 is on. With 1758 off,
		// the first branch plays whatever 1951 is.
		if(GameTalk.GetFlag(1758)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1164, "生活在朝歌可真是好啊！吃穿什麼的，都不用擔憂！像我們要養家的，也容易多啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1164, "我們商國向來禮遇行商人，所以在朝歌往來的行商人很多，要買東西壓根不用擔心買不著！"));
		}
		else if(GameTalk.GetFlag(1758)==true && GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1164, "因為朝歌行商人多，各樣東西供給多，價格也就便宜得多！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1164, "我聽行商人說，周人輕視行商人，行商人去得少，東西也就賣得貴了！"));
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1164, "眼看著殷侯大人要跟周人打仗了，我可要備下點生活所需，免得到時候又要漲價！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
