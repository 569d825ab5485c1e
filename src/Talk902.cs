/*
 * Plays the tavern keeper's talk from story flags and, in one window, runs a scripted event
 * coroutine that advances the story.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 酒館老板 (#老闆)
/// </summary>
public class Talk902 : MonoBehaviour {
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(0x547) == true && GameTalk.GetFlag(0x54A) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問一下，這附近是不是有座封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(902, "……封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "約莫幾年前，周人在附近興建的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(902, "我甚麼都不知道，公子，你還是問別人去吧。"));
			
		} else if (GameTalk.GetFlag(0x54A) == true && GameTalk.GetFlag(0x54B) == false) {
			// CME21009 sets 0x54B, which closes this window, so the next talk falls to the
			// location line.
			yield return StartCoroutine(CME21009());
			
		} else if (GameTalk.GetFlag(0x54B) == true && GameTalk.GetFlag(0x54E) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(902, "如果你們一定要去看看，那地方就在蒲姑東北的東海濱附近的一座山上。"));
			
		} else if (GameTalk.GetFlag(0x1400) == true) {
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(902, "重操舊業……有種重回初戀的感覺。心情好複雜啊！"));
		}
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		yield return null;
	}
// START Events Patch ------------------------
	//========= Events Patch Started =========
	public IEnumerator CME21009() {
		// Fades with target 1 before hiding the player and starting story ME21009, and fades back
		// with target 0 only after IsPlayStoryEnd completes and the player is shown again.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.FlagON(0x54B);
		// Mission 9031 is finished before the story plays, while mission message 9032 is shown
		// only after the fade back.
		GameTalk.FinishMission(9031);
		GameTalk.PlayStory(5001, "ME21009");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9032);
	}
	//========= Events Patch Ended =========
// END Events Patch --------------------------
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
// Range Talk End ----------------------------
}
