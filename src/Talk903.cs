/*
 * Plays the tavern keeper's daughter's lines as a coroutine, selecting one branch of an if/else-if
 * chain from story-progress flags and awaiting each WaitTalkMsg in order between StartTalk(true)
 * and StartTalk(false). In the first two windows flag 0x13EC switches between a thankful and a sad
 * line. Later branches are fixed scripts, and this method sets no flags.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 酒館老板的女兒 (#阿歡)
/// </summary>
public class Talk903 : MonoBehaviour {
	/// <summary>
	/// Branches are tested top to bottom, and the first whose start flag is set and end flag clear
	/// runs; with 0x547 clear and no later window matched, the talk opens and closes with nothing
	/// said.
	/// </summary>
	public IEnumerator DoTalk() {

// Talk Start ------------------------------
		GameTalk.StartTalk(true);
			
		// Condition Area
		if (GameTalk.GetFlag(0x547) == true && GameTalk.GetFlag(0x579) == false) {
			if (GameTalk.GetFlag(0x13EC) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，謝謝你教我贏茂茂的法子！謝謝！"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "嗚，到底要怎樣才能贏茂茂嘛……"));
			}
			
		} else if (GameTalk.GetFlag(0x579) == true && GameTalk.GetFlag(0x5DD) == false) {
			// Same 0x13EC check as the branch above, so a player who has that flag sees the
			// follow-up where id -1 answers.
			if (GameTalk.GetFlag(0x13EC) == true) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥我照你說的去做了！我果然贏茂茂了耶！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵……太好了。"));
			} else {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "今天又輸給茂茂了……"));
			}
			
		} else if (GameTalk.GetFlag(0x5DD) == true && GameTalk.GetFlag(0x641) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "那些周人好討厭！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "都是他們沒事跑來搶我們的地盤，大人說外面很危險，不讓我跟茂茂出去玩！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "的確很危險，所以你們還是乖乖待在這裡比較安全。"));
			
		} else if (GameTalk.GetFlag(0x641) == true && GameTalk.GetFlag(0x673) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "嗚……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼哭了呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "前幾天我跟茂茂到田裡玩，茂茂說他看到天空中有好漂亮的紅色羽毛還有滿天光芒，但是我怎麼看都沒看到。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "後來他一直笑我說那是聰明人才看得到的東西，嗚嗚……大哥哥，我是笨蛋嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那是我們商人的守護神靈，即使你沒看到，祂也是會守護你的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "真的嗎？那就好……"));
			
		} else if (GameTalk.GetFlag(0x673) == true && GameTalk.GetFlag(0x7A1) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "我跟阿娘說，守護神靈護著我們大家，讓我們長命百歲。但阿娘說，她不要長命百歲，她只要守護神靈讓歡兒聰明一點，讓她少操點心。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大哥哥，守護神靈會讓歡兒聰明一點嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當然會！你看大哥哥我這般神勇，就是守護神靈庇護的結果！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "那歡兒還是不要變聰明好了。要是像大哥哥一般神勇到處去玩，不就讓阿娘更擔心了嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			
		} else if (GameTalk.GetFlag(0x7A1) == true && GameTalk.GetFlag(0x7D1) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "大家都在說戰爭要來了，戰爭是什麼呢？連茂茂都不知道……"));
			
		} else if (GameTalk.GetFlag(0x7D1) == true) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(903, "以前客棧總是好多人，每次去大人都會給我糖吃，可是最近那個什麼戰爭來了，客棧的人變得好少……"));
			
		}
		
// Full Talk End ----------------------------
		GameTalk.StartTalk(false);
		
		yield return null;
	}
// Range Talk Start --------------------------
	public IEnumerator DoRangeTalk() {
		// Waits one frame and does nothing else.
		yield return null;
	}
// Range Talk End ----------------------------
}
