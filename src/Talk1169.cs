/*
 * Plays speaker 1169's conversation in one of three variants, chosen by flags 5320 and 4504. Some
 * lines use speaker -1.
 */
using UnityEngine;
using System.Collections;

public class Talk1169 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// Flag 4504 only counts together with 5320. With 5320 off, the else branch plays whatever
		// 4504 is. Talk1170 tests the same pair.
		if(GameTalk.GetFlag(5320)==true && GameTalk.GetFlag(4504)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "自從認識他以後，有什麼事忘了我都會去找他，他總是有幫我畫下來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他？你說那個畫畫的人嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "對……其實……我忘了他叫什麼名字了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "不過，請相信我，我真的把他當好朋友！"));
		}
		else if(GameTalk.GetFlag(5320)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "我要說甚麼呢？欸，我又記不得了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "這樣下去，只怕我都要忘了我是誰了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "咦，這位公子，請問您有什麼事嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……你已經忘了我嗎……"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "我記性真的很差，這讓我很難一個人過日子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "再不想個辦法，我該怎麼生活啊……"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
