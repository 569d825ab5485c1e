/*
 * Plays an NPC's dialogue chosen by flags 1953 and 2001: one exchange before 2001 is set and
 * another after, and nothing otherwise. No flags are changed.
 */
using UnityEngine;
using System.Collections;

public class Talk1713 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1713, "小王那傢伙好慢啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "怎麼了？你在等他？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1713, "是啊！聽那個運送兵彌造說，離這的不遠處有天然溫泉水，可以治療身上的傷痛……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1713, "小王說他要先去探探路，叫我在這等他，但這傢伙一去就是兩個時辰，真不知道是去了哪……"));
		} else if (GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1713, "那溫泉療效真不錯，前幾日我被砍的傷口還在發炎紅腫，小王帶我去泡了一個時辰的溫泉，現在傷口都結痂了呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔……（療效這麼好？）"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
