/*
 * Works like the single-destination teleport menu. Option 1 makes role 1917 announce the spot,
 * fades out, moves role -1 to fixed coordinates and fades back in; option 2 plays a decline line
 * from speaker 1.
 */
using UnityEngine;
using System.Collections;

public class Talk1917 : MonoBehaviour {
	public Talk1917() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		GameTalk.SetTalkSelectText(1, "到之罘山龍穴之側。");
		GameTalk.SetTalkSelectText(2, "不了，我自己走。");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上之罘山的哪一處？"));
		int select = GameTalk.GetTalkSelectID();
		if (select == 1) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1917, "前往之罘山龍穴之側。"));
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(-1, -2.3f, 93.8f, -3.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			GameTalk.StartTalk(false);
		}
		if (select == 2) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我還是自己走好了。"));
		}
		// Any other menu id skips both branches and ends here.
		GameTalk.StartTalk(false);
		yield return null;;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;;
	}
}
