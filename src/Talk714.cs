/*
 * Plays the herbalist's chat lines as a coroutine, picking one branch of an if/else-if chain from
 * story-progress flags and awaiting each WaitTalkMsg line in turn between StartTalk(true) and
 * StartTalk(false). Every branch is a fixed script with no second flag, and this method sets no
 * flags.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 藥師 (#藥師)
/// </summary>
public class Talk714 : MonoBehaviour {
	/// <summary>
	/// Branches cover consecutive windows, each open while its start flag is set and its end flag
	/// is clear; with 0x41C clear and no later window matched, nothing is spoken.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
			
		// Condition Area
		if (GameTalk.GetFlag(0x41C) == true && GameTalk.GetFlag(0x483) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "奄國的藥草真是好啊，我說生在這樣靈秀的地方，又怎能不好呢。"));
			
		} else if (GameTalk.GetFlag(0x483) == true && GameTalk.GetFlag(0x516) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "我想上太山去採藥草。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "只是，我總是迷路……"));
			
		} else if (GameTalk.GetFlag(0x516) == true && GameTalk.GetFlag(0x54B) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "奄國的藥草見效快，又能持續作用，真好啊。"));
			
		} else if (GameTalk.GetFlag(0x54B) == true && GameTalk.GetFlag(0x5DD) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "奄國的藥草真是好啊，來這採的藥草再好不過了。"));
			
		} else if (GameTalk.GetFlag(0x5DD) == true && GameTalk.GetFlag(0x642) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "我上回採過一次藥，可這回，又找不著上太山的路了。"));
			
		} else if (GameTalk.GetFlag(0x642) == true && GameTalk.GetFlag(0x673) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "我只想再上太山一次，但我一直迷路。"));
			
		} else if (GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x6D7) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "嗚嗚，我竟然找不著上太山的路了。"));
			
		} else if (GameTalk.GetFlag(0x6D7) == true && GameTalk.GetFlag(0x76D) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "想上太山去採藥，竟然是如此困難。"));
			
		} else if (GameTalk.GetFlag(0x76D) == true && GameTalk.GetFlag(0x803) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "這兒的人雖然知道怎麼上太山，可是卻不知道藥草生長的所在。"));
			
		} else if (GameTalk.GetFlag(0x803) == true) {
			// The 0x803 branch has no end flag, so this scripted exchange with id -1 replays on
			// every later talk.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "我只想再上太山採藥草，為什麼卻不能如願呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "藥師，我一直很想問你……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "太山不就從這裡出去以後直直走左手邊就會看到了嗎！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "原來是右轉嗎！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(714, "瞧瞧我這腦袋，難怪每次都跑到一個好可怕的森林去，真是太謝謝你了，小公子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		} 
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		// Runs after StartTalk(false), giving one more frame before the coroutine ends.
		yield return null;
	}
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		// Waits one frame and does nothing else.
		yield return null;
	}
// Range Talk End ----------------------------
}
