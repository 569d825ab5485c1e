/*
 * Plays a conversation among roles 646, 647 and speaker -1, choosing between two scripts by flag
 * 4137 and awaiting each message before the next. The longer script runs only while the flag is
 * off, and it turns the flag on at its end, so later calls play the short script.
 * GameTalk.StartTalk() and StartTalk(false) bracket the whole exchange on both paths.
 */
using System.Collections;
using UnityEngine;
public class Talk647 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk();
		if (GameTalk.GetFlag(4137)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "如果真的有的話，不曉得這孩子是男是女呢？"));
			// FaceRoleDir runs between two awaited messages, so the change is in place before the
			// next line appears.
			GameTalk.FaceRoleDir(646, 647);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "來卜看看？我也要請全奄國最好的婦醫來為妳看看！"));
			GameTalk.FaceRoleDir(647, 646);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "呵呵～瞧你急的，都還不確定呢～"));
		}
		else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "公子，您好……呃嘔……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳還好吧！？"));
			GameTalk.FaceRoleDir(646, 647);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "沒事，只是有點不舒服……抱歉，突然有點想吐……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "如玉，難道－－"));
			GameTalk.FaceRoleDir(647, 646);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "夫君……有可能，我們有孩子了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "如玉！太好了！我們來此就有了子息，這果然是先祖的安排！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(647, "是呀，未來我們可以告訴孩子，他是在奄國懷上的，呵呵～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(646, "是因為這樣我們後人才會搬來奄國嗎？哈哈！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（呵，還是不要繼續留在這裡打擾他們夫妻好了。）"));
			if (!GameTalk.GetFlag(4137)) {
				GameTalk.FlagON(4137);
			}
		}
		// Closes the talk whichever script ran; DoRangeTalk below only waits one frame.
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
