/*
 * Plays a fixed dialogue, with no conditions, in which speaker 1135 alternates with speaker id -1.
 * DoTalk brackets the lines with StartTalk(true) and StartTalk(false), and DoRangeTalk only waits
 * one frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1135 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Each line runs as a nested coroutine that is yielded on, so the next line starts only
		// after the previous one has finished.
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1135, "我商人的武器，算起來最好用的，便是鉞斧了。"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "鉞斧又重又長，哪好用了？"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1135, "鉞斧又重又長，便於砍殺遠方敵人，在戰場上可大有威力。小孩子沒上過戰場，當然不懂這些。"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1135, "不過鉞斧雖然好用，不過大多是混用青銅跟石塊作的，比周人只用銅作，是笨重了些……"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "兩者哪個又好用些？"));
		yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1135, "周人的好用多了……怪不得我們商人遇上他們要吃虧。"));
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
