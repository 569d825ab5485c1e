/*
 * Plays speaker 1163's conversation, choosing the lines only by whether flag 1951 is set. Each
 * WaitTalkMsg finishes before the next line starts.
 */
using UnityEngine;
using System.Collections;

public class Talk1163 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "自從先王打東夷之後，我從來沒想過，我一個奴隸居然能活這麼久……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "像我這種服勞役的，遇上了打仗，也就是同樣到戰場當勞役罷了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "而且我不是那種新擄來的奴隸，要獻祭是輪不到我的，他們只會殺新戰俘。"));
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "這次跟周人打仗，沒有用奴隸上場，應該是比上回多些勝算！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "要新擄來的奴隸上場作戰，他們逮著機會，哪有不倒戈的？還不是領著周人打我們！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1163, "像我們這種世代為奴的，對商國總也有幾分忠心。可那些新擄來的，自然對商國只有恨意。"));
			// This reply passes speaker -1 instead of 1163, unlike the lines before it.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "說得也是……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
