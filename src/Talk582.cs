/*
 * Role 582 says two lines when flag 5035 is set, two others when only 5037 is set, and one default
 * line otherwise.
 */
using UnityEngine;
using System.Collections;

public class Talk582 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// 5035 is tested first, so with both flags set the 5035 lines play and the 5037 lines are
		// skipped.
		if(GameTalk.GetFlag(5035))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(582, "嘿嘿，要不是遇到恩公，我也沒勇氣出門。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(582, "嘿嘿，我要好好聽恩公的話，嘿嘿，不可自暴自棄。"));
		}
		else if(GameTalk.GetFlag(5037))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(582, "嘿嘿，先是有恩公，後來有小公子幫忙，人間還是有人好好待我的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(582, "嘿嘿，我以後可不能再自怨自艾了。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(582, "嘿嘿，我這樣說話有甚麼不對了？人人都嫌棄我。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
	    yield return null;
	}
}
