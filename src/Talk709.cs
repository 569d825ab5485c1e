/*
 * Shows one of two lines for speaker 709, chosen by flags 1901 and 2051, inside a
 * StartTalk(true)/StartTalk(false) pair.
 */
using UnityEngine;
using System.Collections;

public class Talk709 : MonoBehaviour {
	
	public Talk709()
	{
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1901) && !GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(709, "公子您好。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯？請問姑娘您是？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(709, "我是維常的妻子，我聽相公說，我倆能成親都是靠公子您的幫忙，若沒有您也沒有今天的我們，公子的大恩大德，小女子若有機會必定盡力回報。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "快別這麼說，本公子只希望你們可以好好珍惜彼此。"));
		}
		
		else if (GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(709, "戰爭已經開始了，求祖先保佑不要將維常帶離我的身邊。"));
		}
		
		// With neither 1901 nor 2051 set, no branch runs, so talk mode opens and closes without
		// any message.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
