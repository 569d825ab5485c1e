/*
 * Runs role 949's dialogue as a coroutine. Which branch plays depends on the held quest among
 * 1502, 1503 and 1504, tested in that order, and on whether flag 4256, 4267 or 4277 respectively
 * is on. A first talk plays an exchange between role 949 and speaker -1, sets the flag, moves the
 * role to (-25.9, 0.4, 0.2) and, if that quest's other four role flags are also on, plays a
 * closing line.
 */
using UnityEngine;
using System.Collections;

public class Talk949 : MonoBehaviour {	//大聲米
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if((GameTalk.HasQuest(1502) && GameTalk.GetFlag(4256)) || (GameTalk.HasQuest(1503) && GameTalk.GetFlag(4267)) || (GameTalk.HasQuest(1504) && GameTalk.GetFlag(4277))) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "嗚汪汪！"));
		} else if(GameTalk.HasQuest(1502)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "嗚汪汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你是大聲米吧？你朋友在找你，快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "嗚汪汪！"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4256)) {
				GameTalk.FlagON(4256);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			// -25.90f is the same value as the -25.9f used in the 1503 and 1504 paths, so the role
			// ends at one spot whatever the quest.
			GameTalk.SetRolePos(949, -25.90f, 0.4f, 0.2f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4254) && GameTalk.GetFlag(4255) && GameTalk.GetFlag(4256) && GameTalk.GetFlag(4257) && GameTalk.GetFlag(4258)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1503)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "嗚汪汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大聲米，你又亂跑了。熊凱在找你，你快去找他。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "汪汪汪！汪！"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4267)) {
				GameTalk.FlagON(4267);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(949, -25.9f, 0.4f, 0.2f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			// For example, after talking to 947, 948, 950 and 951 under 1503, this talk sets 4267
			// and the check passes.
			if(GameTalk.GetFlag(4265) && GameTalk.GetFlag(4266) && GameTalk.GetFlag(4267) && GameTalk.GetFlag(4268) && GameTalk.GetFlag(4269)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1504)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大聲米，熊凱消失離開了，他要我幫他跟你們說再見。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "汪汪？嗚汪汪！！"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4277)) {
				GameTalk.FlagON(4277);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(949, -25.9f, 0.4f, 0.2f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4275) && GameTalk.GetFlag(4276) && GameTalk.GetFlag(4277) && GameTalk.GetFlag(4278) && GameTalk.GetFlag(4279)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都說過話了，牠們應該會去熊凱那查探吧。"));
				GameTalk.HideRole(961, false);
				GameTalk.SetNoCollider(961, false);
			}
		} else {
			// This fallback plays when none of the three quests is held, and it sets no flag.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(949, "汪……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Completes after one null yield.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
