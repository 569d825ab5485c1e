/*
 * Plays a monologue for id 1110 chosen by stage flags 1654, 1758 and 1951. It reads flags only and
 * yields each line before the next. The stage tests cover every flag state, so exactly one
 * monologue plays per talk, framed by StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1110 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Only !1654 is checked, so this plays whenever 1654 is off, even if the later flags are
		// set.
		if (!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "家國大仇，我定會無時或忘，以伺機復仇！"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "若沒把周國對我大商的亡國之恨記得牢牢的，可是會中了他們的懷柔之計！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "亡國之恨，是我心中之痛，絕不能有絲毫忘懷！"));		
		}
		
		else if (GameTalk.GetFlag(1654)&&!GameTalk.GetFlag(1758)) {			
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "如今看來，朝歌之人大多習於平靜的日子，沒人想著要復國了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "周人攻商之戰才幾年，如今朝歌人就好似沒發生過那事一樣，沒人管復國大業了！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "都說要是不把復國的事記在心裡，再過幾年，商人都會乖乖聽命於周國啦！"));		
		}
		
		else if (GameTalk.GetFlag(1758)&&!GameTalk.GetFlag(1951)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "看看朝歌這繁華的樣子！我看子祿把該擴建軍隊的銅貝，都用得一個不剩了！"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "子祿沒學到他父親的文才武功，倒是把他父親的奢靡習性學了個徹底，有他這種國君在，哪需要周人來打我們啊！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "而且子祿跟管叔的關係還真奇怪！兩個人不該是敵對的嗎？怎麼能有這樣的交情？總不是都把國仇家恨放在一邊了吧？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "要是人人都像子祿、管叔那樣，我看用不了多久，商周兩國就要成一家了！"));
		}
		
		else if (GameTalk.GetFlag(1951)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "搞了半天，原來子祿一直存著復國的心。我之前真是看錯他了！"));		
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1110, "這次子祿召來這麼多國參戰，一定能重建我大商的！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
