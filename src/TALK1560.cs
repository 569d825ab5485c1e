/*
 * Runs the same talk pattern for speaker 1560, choosing one branch from flags 5905, 1852, 4672 and
 * 5900. Unlike the other branches, the third one also turns flag 4672 on, which changes the branch
 * that later talks reach.
 */
using UnityEngine;
using System.Collections;

public class Talk1560 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk (true);
		if (GameTalk.GetFlag (5905) && GameTalk.GetFlag (1852)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "公子，託您的福，弟弟回來跟我一起振興家業，您真是我家的大恩人。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "別這麼說，大家沒事就好！"));
		} else if (GameTalk.GetFlag (5905) && GameTalk.GetFlag (4672)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "上次我託弟弟的福，在眾人面前表現得很好，害母親很不高興呢。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "等弟弟回來後，只望母親不要責罰他才好。"));
		} else if (GameTalk.GetFlag (5905)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "請問公子，您找到我弟弟沒有？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "找到了，他說他沒多久就會回來，你大可放心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "謝謝公子！勞煩您跑一趟了！"));
			// FlagON runs only when 4672 is still off.
			if (!GameTalk.GetFlag (4672)) {
				GameTalk.FlagON(4672);
			}
		} else if (GameTalk.GetFlag (5900)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "弟弟到底跑到哪裡去了？真是令人擔心……"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1560, "母親又要教弟弟見客的禮儀，看她那樣教法，任誰都不想學吧。"));
		}
		GameTalk.StartTalk (false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
