/*
 * Plays a fixed dialogue between speaker 1136 and speaker id -1 with no flag checks; DoRangeTalk
 * is an empty one-frame coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1136 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1136, "戈的樣貌像是鳥一樣，又能劈擊，又能橫掃，還可鉤殺敵人，真是一大利器啊！"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來是不錯！那麼戈適合用在哪裡呢？"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1136, "最適於用在戰車上。一人執弓、一人持戈，這樣配合毫無破綻。"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1136, "不過戈雖然威力無窮，卻總要奠基於戰車之上，若是不用戰車了，只怕……"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "只怕甚麼？"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1136, "只怕就沒人用啦！"));
		GameTalk.StartTalk(false);
		// Yielding null after StartTalk(false) ends the coroutine one frame later, so a caller
		// waiting on DoTalk resumes on the next frame.
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
