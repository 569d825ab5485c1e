/*
 * Plays speaker 1170's conversation with two variants, using the same 5320-and-4504 test as
 * Talk1169.
 */
using UnityEngine;
using System.Collections;

public class Talk1170 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Only both flags together select the first branch. Any other combination, including 5320
		// alone, plays the else lines.
		if(GameTalk.GetFlag(5320)==true && GameTalk.GetFlag(4504)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "自從跟他變成朋友，我要畫的東西更多了，總覺得我畫畫技術越來越好了呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他？你說那個結繩的人嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "對，其實……我又忘了我好友叫什麼名字了。讓我看一下我的畫……"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "我記性真的很差，所以我都把要辦的事畫下來。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "要是不畫下來，我可怎麼生活啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "……我要說甚麼呢？又記不得了，讓我看看我畫了甚麼再說。"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
