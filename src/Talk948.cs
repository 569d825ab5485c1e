/*
 * Runs role 948's dialogue as a coroutine in the same pattern as its four sibling talks, differing
 * in role ID, its flags 4255, 4266 and 4276, the lines and the target position. Each quest path
 * closes the message, sets the role's flag, waits, moves the role to (-26.7, 0.4, 1.5), waits
 * again and then tests that quest's five flags.
 */
using UnityEngine;
using System.Collections;

public class Talk948 : MonoBehaviour {	//風流鬼
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// This is tested before the per-quest branches, so a role already flagged under any held
		// quest gets only the repeat line.
		if((GameTalk.HasQuest(1502) && GameTalk.GetFlag(4255)) || (GameTalk.HasQuest(1503) && GameTalk.GetFlag(4266)) || (GameTalk.HasQuest(1504) && GameTalk.GetFlag(4276))) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵……"));
		} else if(GameTalk.HasQuest(1502)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "風流鬼嗎？你朋友在找你，快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵……"));
			GameTalk.CloseTalkMsg();
			// The flag is set before the fade and move, so it already counts in the five-flag
			// check below.
			if(!GameTalk.GetFlag(4255)) {
				GameTalk.FlagON(4255);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(948, -26.7f, 0.4f, 1.5f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4254) && GameTalk.GetFlag(4255) && GameTalk.GetFlag(4256) && GameTalk.GetFlag(4257) && GameTalk.GetFlag(4258)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1503)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "風流鬼，你怎麼又跑出來了？熊凱在找你喔。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵……喵……"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4266)) {
				GameTalk.FlagON(4266);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(948, -26.7f, 0.4f, 1.5f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			// Quest 1503 checks 4265 to 4269, the flags set by Talk947 to Talk951 in their 1503
			// paths.
			if(GameTalk.GetFlag(4265) && GameTalk.GetFlag(4266) && GameTalk.GetFlag(4267) && GameTalk.GetFlag(4268) && GameTalk.GetFlag(4269)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1504)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "風流鬼，你家大朋友要消失離開，他要我幫他跟你們說再見。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵嗚？喵！"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4276)) {
				GameTalk.FlagON(4276);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(948, -26.7f, 0.4f, 1.5f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4275) && GameTalk.GetFlag(4276) && GameTalk.GetFlag(4277) && GameTalk.GetFlag(4278) && GameTalk.GetFlag(4279)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都說過話了，牠們應該會去熊凱那查探吧。"));
				// Only the 1504 completion touches role 961, passing false to both HideRole and
				// SetNoCollider.
				GameTalk.HideRole(961, false);
				GameTalk.SetNoCollider(961, false);
			}
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(948, "喵嗚……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Does nothing beyond a single yield of null.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
