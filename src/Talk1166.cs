/*
 * Plays speaker 1166's conversation. When flag 1951 is set, it adds a closing reply passed with
 * speaker -1.
 */
using UnityEngine;
using System.Collections;

public class Talk1166 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1166, "說起杜康那個人，用一個字「酒」形容就再恰當也沒有啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1166, "杜康不但酒量好，對酒的了解也是數一數二的！"));
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1166, "沒想到竟然有人對酒的了解能跟杜康比肩！自從那個酒鬼劍士來了以後，杜康有如找到知己，高興得很哪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "酒鬼劍士……（為什麼聽起來很耳熟？該不會是在說師父吧！）"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
