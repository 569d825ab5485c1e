/*
 * Role 566 and speaker ID -1 play one of three exchanges, chosen by flags 1452 and 1553, inside a
 * StartTalk pair; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk566 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
		if(!GameTalk.GetFlag(1452))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(566, "喵嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大花，你怎麼在這裡？"));
		}
		else if(GameTalk.GetFlag(1452) && !GameTalk.GetFlag(1553))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大花……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(566, "喵嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "其他人都被抓走了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(566, "喵～嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可恨，我一定要把我們#鳳家人從那些周人手中救出來！"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(566, "喵嗚嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大花，好久沒來看你了，最近好嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(566, "喵～嗚……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
