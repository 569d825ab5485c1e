/*
 * Plays an NPC's dialogue based on flags 1953 and 2001, plus 4816 set by Talk1710/Talk1711 and
 * flags set here. Before 2001, 4816 decides which first version plays: one sets 4820, the other
 * sets 4823. After 2001, having 4820 unlocks a closing exchange and achievement 1866.
 */
using UnityEngine;
using System.Collections;

public class Talk1712 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
			// The four tests cover every mix of 4816 and 4823. For example, 4816 on with 4823 off
			// sets 4820, and both off sets 4823. Both on, or only 4823 on, gives a short repeat
			// line.
			if (GameTalk.GetFlag(4816) && !GameTalk.GetFlag(4823)) {
				GameTalk.FlagON(4820);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "#鳳大夫您成親了嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒有。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "這樣啊……看大夫您身後帶了兩位美麗的姑娘，還以為是您的妻妾呢……不瞞您說，我老家有個未過門的妻子……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等等等等！快先停下！本公子聽說那傳言挺靈的，這話你還是先別說的好。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "#鳳、#鳳大夫說的是，我以後絕口不再提！"));
			} else if (!GameTalk.GetFlag(4816) && !GameTalk.GetFlag(4823)) {
				// With 4823 on, later talks fall into the short branches, so this longer version
				// plays once.
				GameTalk.FlagON(4823);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "#鳳大夫您成親了嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "這樣啊……看大夫您身後帶了兩位美麗的姑娘，還以為是您的妻妾呢……不瞞您說，我老家有個未過門的妻子在等著我，打算這次戰役結束後，回去就要與她成親了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是嗎？那本公子先恭喜你了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "不知道戰爭什麼時候會結束呢……"));
			} else if (GameTalk.GetFlag(4823) && GameTalk.GetFlag(4816)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "真希望戰爭趕快結束……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（啊……那傳言……應該只是傳言吧？）"));
			} else if (GameTalk.GetFlag(4823)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "真希望戰爭趕快結束……"));
			}
		} else if (GameTalk.GetFlag(2001) && GameTalk.GetFlag(4820)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1712, "#鳳大夫！那日我在戰場上就多留心了些，迎面飛來的毒箭，就被我給避開啦！還好上次您提醒了我，要不這會我就見不著您了，也回不去家鄉啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "太好了！不過沒想到那傳言的威力如此之大……"));
			// No flag is set in this branch, so this exchange and call repeat on every talk while
			// 2001 and 4820 are on.
			GameTalk.AddAchievement(1866);
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
