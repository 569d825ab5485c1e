/*
 * Plays speaker 1165's conversation. The lines are chosen from flags 1951, 5252, 4581, 1758 and
 * 4580, and a final else catches every other state. Talk1172 uses the same conditions.
 */
using UnityEngine;
using System.Collections;

public class Talk1165 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// The three-flag test comes first, so when it holds, the 1758/4580 branch is skipped even
		// if those flags are also on.
		if(GameTalk.GetFlag(1951)==true && GameTalk.GetFlag(5252)==true && GameTalk.GetFlag(4581)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "我家那小子都二十好幾了，老不做點正經事。看看鄰居的兒子在他這年紀，都當阿父了哪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "他說甚麼想作疾醫，可作疾醫又不是自學靠條草鞭就能作的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "那小子再這麼胡搞下去別說是成家立業，只怕要一事無成！"));
		}
		else if(GameTalk.GetFlag(1758)==true && GameTalk.GetFlag(4580)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "我家那小子，之前不知從哪得來做神農氏那條赭鞭的法子，到處找材料要把鞭子做出來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "不知是誰，也跟著他一起發瘋，替他把材料都找齊了，做出了鞭子！那時我就擔心他成天拿那鞭子試草、吃草，會吃出毛病來！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "結果不出我所料！那小子不知吃了什麼玩意，現下可中毒啦！真要命！"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1165, "我家那小子，成天正事不做，老是叨唸著要做那甚麼赭鞭，真是氣死我了！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
