/*
 * Runs role 950's dialogue as a coroutine, started with StartTalk(true) and closed with
 * StartTalk(false) on every path. Holding quest 1502, 1503 or 1504 while this role's flag (4257,
 * 4268, 4278) is still off gives a full exchange that sets the flag, repositions the role to
 * (-25.8, 0.4, 2.1) between two WaitFadeTime calls and checks the quest's five flags; otherwise
 * one short line plays.
 */
using UnityEngine;
using System.Collections;

public class Talk950 : MonoBehaviour {	//小粉團
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		if((GameTalk.HasQuest(1502) && GameTalk.GetFlag(4257)) || (GameTalk.HasQuest(1503) && GameTalk.GetFlag(4268)) || (GameTalk.HasQuest(1504) && GameTalk.GetFlag(4278))) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪！"));
		} else if(GameTalk.HasQuest(1502)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你是小粉團吧？你朋友在找你，快回去吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪！"));
			GameTalk.CloseTalkMsg();
			// Setting the flag is what keeps a later visit under 1502 on the short first branch.
			if(!GameTalk.GetFlag(4257)) {
				GameTalk.FlagON(4257);
			}
			// The two waits differ: the first passes 1f, 1f and the second 0f, 1.5f, with
			// SetRolePos between them.
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(950, -25.8f, 0.4f, 2.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4254) && GameTalk.GetFlag(4255) && GameTalk.GetFlag(4256) && GameTalk.GetFlag(4257) && GameTalk.GetFlag(4258)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1503)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼又跑出來了？熊凱在找你喔。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪嗚！"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4268)) {
				GameTalk.FlagON(4268);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(950, -25.8f, 0.4f, 2.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			if(GameTalk.GetFlag(4265) && GameTalk.GetFlag(4266) && GameTalk.GetFlag(4267) && GameTalk.GetFlag(4268) && GameTalk.GetFlag(4269)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都找到了，我該回去找熊凱了。"));
			}
		} else if(GameTalk.HasQuest(1504)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小粉團，熊凱消失離開了，他要我幫他跟你們說再見。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "嗚？汪汪？"));
			GameTalk.CloseTalkMsg();
			if(!GameTalk.GetFlag(4278)) {
				GameTalk.FlagON(4278);
			}
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
			GameTalk.SetRolePos(950, -25.8f, 0.4f, 2.1f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			// Quest 1504 needs 4275 to 4279, one from each of the five roles' 1504 paths, before
			// role 961 is changed.
			if(GameTalk.GetFlag(4275) && GameTalk.GetFlag(4276) && GameTalk.GetFlag(4277) && GameTalk.GetFlag(4278) && GameTalk.GetFlag(4279)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都說過話了，牠們應該會去熊凱那查探吧。"));
				GameTalk.HideRole(961, false);
				GameTalk.SetNoCollider(961, false);
			}
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(950, "汪……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Ends after a single null yield, with no talk.
	/// </summary>
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
