/*
 * Plays one NPC's monologue coroutine, choosing among four sets of lines by flags 1451, 1802 and
 * 2051, with each line awaited before the next.
 */
using UnityEngine;
using System.Collections;

public class Talk543 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// The chained tests cover every flag state, so exactly one set plays. For example, 1451
		// and 1802 on with 2051 off selects the third set of three lines.
		if (!GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "太陽好暖啊，好久沒出來走走了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "前些日子腰腿犯了毛病，沒能多出來走動，身子也跟著不太好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "我這把老骨頭還是得多動，動一動啥事都沒了。"));
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "我每天都在這來來回回得走上好幾遍，越是走動，我的身子就越硬朗啦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "要是我年輕時候，也能像現在這樣多走動，恐怕我的身子要比如今還好使哪。"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "前些日子風吹得猛，讓我好幾天出不了門，到了今兒個風總算是停了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "這風可耽擱了老婆子好些天。哎，我可得快些出門走動。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "我只要一天沒走動，隔一天可就沒精打采的啦。"));
		} else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "聽說朝歌又給周人打下來了，我兒子要帶我去蒲姑避難。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(543, "那蒲姑好像小得很，不知有沒有甚麼地方讓老婆子我走走啊？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		// Finishes after one frame with no other effect.
		yield return null;
	}
}
