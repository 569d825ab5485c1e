/*
 * Offers a single teleport. Option 1 has role 1916 announce the destination, fades out, moves role
 * -1 to fixed coordinates and fades back in; option 2 has speaker 1 decline. DoRangeTalk only
 * yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1916 : MonoBehaviour {
	public Talk1916() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		GameTalk.SetTalkSelectText(1, "到東觀森林南方出口。");
		GameTalk.SetTalkSelectText(2, "不了，我自己走。");
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("您想上東觀森林的哪一處？"));
		int select = GameTalk.GetTalkSelectID();
		if (select == 1) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1916, "前往東觀森林南方出口。"));
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(-1, -10f, 27.3f, 98.2f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			GameTalk.StartTalk(false);
		}
		if (select == 2) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我還是自己走好了。"));
		}
		// This runs for every choice, including option 1 after the teleport has already closed the
		// talk once.
		GameTalk.StartTalk(false);
		yield return null;;
	}
	public IEnumerator DoRangeTalk() {
		yield return null;;
	}
}
