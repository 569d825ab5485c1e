/*
 * Runs role 951's dialogue as a coroutine tied to quests 1502, 1503 and 1504 and to this role's
 * flags 4258, 4269 and 4279. The first talk under a held quest plays an exchange, turns on the
 * role's flag, moves it to (-27.3, 0.4, 4.1) between two waits and tests the five flags shared
 * with Talk947 to Talk950; later talks under that quest play one line.
 */
using UnityEngine;
using System.Collections;

public class Talk951 : MonoBehaviour {	//小彈珠
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Each quest term pairs with its own flag, so being flagged under 1502 does not block the
		// 1503 exchange unless 1502 is still held.
		if((GameTalk.HasQuest(1502) && GameTalk.GetFlag(4258)) || (GameTalk.HasQuest(1503) && GameTalk.GetFlag(4269)) || (GameTalk.HasQuest(1504) && GameTalk.GetFlag(4279))) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "汪汪～嗚汪～"));
		} else if(GameTalk.HasQuest(1502)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "汪汪～嗚汪～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小彈珠，不要亂跑了，你朋友在找你，快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "汪汪～嗚汪～"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4258)) {
				GameTalk.FlagON(4258);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			// -27.30f equals the -27.3f of the other paths.
			GameTalk.SetRolePos(951, -27.30f, 0.4f, 4.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4254) && GameTalk.GetFlag(4255) && GameTalk.GetFlag(4256) && GameTalk.GetFlag(4257) && GameTalk.GetFlag(4258)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1503)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "汪汪～嗚汪～"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小彈珠，你怎麼又亂跑了？快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "汪汪～"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4269)) {
				GameTalk.FlagON(4269);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(951, -27.3f, 0.4f, 4.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4265) && GameTalk.GetFlag(4266) && GameTalk.GetFlag(4267) && GameTalk.GetFlag(4268) && GameTalk.GetFlag(4269)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1504)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小彈珠，你們的大朋友消失離開了，他要我幫他跟你們說再見。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "嗚汪～"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4279)) {
				GameTalk.FlagON(4279);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(951, -27.3f, 0.4f, 4.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4275) && GameTalk.GetFlag(4276) && GameTalk.GetFlag(4277) && GameTalk.GetFlag(4278) && GameTalk.GetFlag(4279)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都說過話了，牠們應該會去熊凱那查探吧。"));
				// Role 961 is changed only after the speaker -1 line finishes, since that line is
				// awaited first.
				GameTalk.HideRole(961, false);
				GameTalk.SetNoCollider(961, false);
			}
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(951, "嗚汪～"));
		}
		// Every branch ends here, undoing the StartTalk(true) at the top.
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Returns after one null yield with no other effect.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
