/*
 * Plays one NPC's dialogue coroutine whose scene depends on flags 1451 and 1802, with flag 4142
 * marking that the long first-period story has been heard. The code both reads and writes story
 * state. The long version sets 4142 at its end, and later talks held while 1451 is still off get a
 * two-line short version instead.
 */
using UnityEngine;
using System.Collections;

public class Talk541 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// Unlike the neighbouring chains, there is no branch for 2051. With 1802 and 2051 both on,
		// no scene matches and only StartTalk(true) and StartTalk(false) run.
		if (!GameTalk.GetFlag(1451)) {
			if (!GameTalk.GetFlag(4142)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "能跟您說個故事嗎……？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "看你這樣子，要說就說吧。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我昔日在東夷遇見一個美好的女孩，我想與她終生廝守……我們約定好，再次見面時，我便要向她父親求親……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "結果呢？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "等我再到東夷時，她的部落已受商軍攻陷，她也不知去向……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我以為我從此失去了她……卻沒想到，我後來竟在奄國與她重逢！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "只是……當我再見到她時，她已經成了奴隸……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "為了讓她能在我身邊，我籌措了大量銅貝，又向她的主人懇求了許久，才得到她！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那很好啊！她應該也是很歡喜吧！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "若是像你說的，那就好了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我對那個女孩說，只要她願跟著我，她就不用再作奴隸，我會盡我所能對她好！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "她聽了之後，反而要我認清主僕分際，要我自重……而我的父母不知從哪知道我的打算，竟然以死相脅，不准我娶她為妻！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔……要娶奴隸為妻，是有點行不通。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "你不明白！當我初次見到她，我便下定決心要娶她！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我思量了許久，想顧全她和我父母，總算尋得一個兩全的法子。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我先納她為妾，等時機成熟了，再伺機讓她作我妻子。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……其他人都不贊同，你能做到嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我不知道……"));
				// The flag is set only after the last line has been awaited. If the coroutine is
				// stopped partway through the story, 4142 stays off and the full story plays again
				// next time.
				if (!GameTalk.GetFlag(4142)) {
					GameTalk.FlagON(4142);
				}
			} else {
				// This version plays on each talk after 4142 is on, as long as 1451 is still off;
				// once 1451 is on, 4142 no longer affects which scene plays.
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "費盡千辛萬苦，我終於跟她團聚了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "我得到她之後，心裡不知有多高興，但她，對我卻是淡淡的、冷冷的……"));
			}
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "啊……您願意聽我訴說嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我有重要的事，沒時間。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "很短，我保證……我已經跟她提過要納她為妾的事了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "然後？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "她沒說甚麼……說要好好想想，再跟我說……"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "國君呼應殷侯號召，我也決定就此投赴戰場！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(541, "與其在奄國等她答應嫁給我，倒不如上場殺敵……還能將此事暫且拋開，省去不少煩惱。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		yield return null;
	}
}
