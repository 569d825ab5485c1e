/*
 * Chooses one of five monologues for role 1908 from flag windows that are checked in order, so
 * only the first matching branch plays.
 */
using UnityEngine;
using System.Collections;

public class Talk1908 : MonoBehaviour {
	public Talk1908() {}
	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Each window pairs a set flag with the next one still unset, such as 1302 set and 1358
		// unset; once 1358 is set, talk moves to the next window.
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1358)) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "為什麼要那樣對我……可恨……真是可恨……") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "你說甚麼？") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "啊，沒有。只是自言自語……") );
		} else if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1601)) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "要怎樣才能變強呢？嗯……") );
		} else if(GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1603)) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "好期待呀，呵呵……") );
		} else if(GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1701)) {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "這下……我就能變得更強了……呵呵。") );
		} else {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "好痛……好痛……嗚……") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "唔？有甚麼可以幫忙的嗎？") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(1908, "……欺負我的人……走開……") );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（這妖物是怎麼回事……）") );
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk() {
		// 碰觸範圍時的對話
		yield return null;
	}
}
