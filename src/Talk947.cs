/*
 * Runs role 947's dialogue as a coroutine, picking a path from which of quests 1502, 1503 and 1504
 * is held and whether this role's flag for that quest is on. A first talk under a quest sets the
 * flag, moves the role between two WaitFadeTime calls, then checks that quest's five flags, one
 * set by each of Talk947 to Talk951.
 */
using UnityEngine;
using System.Collections;

public class Talk947 : MonoBehaviour {	//力爪兒
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Any held quest whose flag for this role is already on leads to a single line; with 1502
		// and 1503 both held and 4254 on, the 1503 exchange never runs.
		if((GameTalk.HasQuest(1502) && GameTalk.GetFlag(4254)) || (GameTalk.HasQuest(1503) && GameTalk.GetFlag(4265)) || (GameTalk.HasQuest(1504) && GameTalk.GetFlag(4275))) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵……"));
		} else if(GameTalk.HasQuest(1502)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "力爪兒，你朋友在找你，快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵……"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4254)) {
				GameTalk.FlagON(4254);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			// The position is set after CloseTalkMsg and between the two waits, so it lands after
			// the exchange ends.
			GameTalk.SetRolePos(947, -27.8f, 0.4f, 1.3f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			// All five must be on, so this line plays only on the talk that completes the set.
			if(GameTalk.GetFlag(4254) && GameTalk.GetFlag(4255) && GameTalk.GetFlag(4256) && GameTalk.GetFlag(4257) && GameTalk.GetFlag(4258)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1503)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "力爪兒，不要亂跑了，熊凱在找你喔，快回去。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵……"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4265)) {
				GameTalk.FlagON(4265);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(947, -27.8f, 0.4f, 1.3f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4265) && GameTalk.GetFlag(4266) && GameTalk.GetFlag(4267) && GameTalk.GetFlag(4268) && GameTalk.GetFlag(4269)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1504)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "力爪兒，你的大朋友已經消失離開了，他要我幫他跟你們說再見。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵嗚！喵～"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4275)) {
				GameTalk.FlagON(4275);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(947, -27.8f, 0.4f, 1.3f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4275) && GameTalk.GetFlag(4276) && GameTalk.GetFlag(4277) && GameTalk.GetFlag(4278) && GameTalk.GetFlag(4279)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都說過話了，牠們應該會去熊凱那查探吧。"));
				GameTalk.HideRole(961, false);
				GameTalk.SetNoCollider(961, false);
			}
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(947, "喵嗚……"));
		}
		// Every branch reaches here, pairing this call with the StartTalk(true) at the top.
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Yields null once and ends without any dialogue.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
