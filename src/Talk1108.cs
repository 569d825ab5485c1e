/*
 * Plays a two-voice exchange between ids 1108 and 1109 about the same neighbours across stages set
 * by flags 1654, 1758 and 1951. Inside each stage, a story flag (4504, 4505, 4580 or 4581)
 * switches between an earlier and a later version of an anecdote. One stage also draws a topic
 * from GameTalk.Rand. No flags are written, and the lines are yielded one by one between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1108 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Only !1654 is tested, so this opening plays whenever 1654 is off.
		if (!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "朝歌之大，當真是無奇不有……"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "姊姊這話怎麼說啊？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "我聽說過好些怪人！有愛結繩的、愛畫畫的、還有愛吃草的！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "結繩、畫畫倒是還好，怎麼會有愛吃草的啊？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "誰知道呢，所以我說無奇不有啊！"));
		}
		
		else if (GameTalk.GetFlag(1654)&&!GameTalk.GetFlag(1758)) {
			// Only a result of 0 selects the 4504 topic, and any other value falls to the 4505
			// test below. The value is drawn anew on each talk, so repeated talks in this stage
			// can show different topics.
			int topic = GameTalk.Rand (0,2);
			if (topic==0) {
				// 4504 is read only when the topic is 0, and it selects the later version of this
				// story.
				if (GameTalk.GetFlag(4504)) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "我家附近那個愛結繩的，跟那愛畫畫的，成了好友囉！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "兩個記性差的，湊在一塊不會出事嗎？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "沒出事！反而更好了，一個負責結繩記事，一個把事情畫下來，真是挺好的！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "那還真是配得剛好呢！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "可不是嗎？所以我說無奇不有啊！"));
				}
				else {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "我家附近那個愛結繩的，原來是記性差又不識字，結了繩要來記事的！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "是這樣，倒不知管不管用哪？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他記性差，結了繩也只記得有事要記，可早忘了是哪樁！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "唉唷！這不是白費工夫嗎？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "誰知道呢，所以我說無奇不有啊！"));
				}
			}
			
			else if (GameTalk.GetFlag(4505)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "唉呀呀！我家附近那個愛吃草的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "他怎麼樣？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他呀！不知從哪弄了材料，做了一條赭鞭，現下天天到處亂吃草了咧！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "他倒膽大，不怕吃出毛病來？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "誰知道呢，所以我說無奇不有啊！"));
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "我家附近那個愛吃草的，竟把自個兒當成了神農氏啦！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "這話怎麼說啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他不知聽誰說，能做一條赭鞭來辨別百草，成日要人幫他找材料咧！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "赭鞭也是我們肉體凡胎能用的？他這不犯傻啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "誰知道呢，所以我說無奇不有啊！"));
			}
		}
		
		else if (GameTalk.GetFlag(1758)&&!GameTalk.GetFlag(1951)) {
			// From 1758 the random pick is gone and 4580 alone chooses the version. Without 4580,
			// the earlier version replays even if 4505 was set in the previous stage.
			if (GameTalk.GetFlag(4580)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "唉呀！我家附近那個愛吃草的唷……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "他又怎麼啦？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1108, "他呀！吃草真吃出毛病來了！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "那可真不好了，他現下沒事罷？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他家裡找了人來救他，可不知有沒有作用。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "咱們肉體凡胎，還是安分些得好！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "可不是嗎？所以我說無奇不有啊！"));
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "我家附近那個愛吃草的，竟把自個兒當成了神農氏啦！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "這話怎麼說啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他不知聽誰說，能做一條赭鞭來辨別百草，成日要人幫他找材料咧！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "赭鞭也是我們肉體凡胎能用的？他這不犯傻啊？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "誰知道呢，所以我說無奇不有啊！"));
			}
		}
				
		else if (GameTalk.GetFlag(1951)) {
			// The final stage depends on 4581 alone, so 4580 has no effect on which ending plays
			// here.
			if (GameTalk.GetFlag(4581)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "唉呀！我家附近那個愛吃草的唷……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "他又怎麼啦？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "聽說他呀！總算是聽了勸，這會兒在乖乖讀醫書了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "那可好啊，總比他自個兒亂吃草好得多！"));
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "唉呀呀！我家附近那個愛吃草的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "他怎麼樣？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "他呀！不知發了甚麼瘋，亂吃草吃出病了，這下得躺上好幾個月囉……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1109, "那不是叫他家裡人犯愁嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1108, "是啊！生了這樣的孩兒，還不是只有認了……"));
			}
		}
		
		// Every flag state matches one of the four stage tests, so each talk ends here.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
