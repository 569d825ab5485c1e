using UnityEngine;
using System.Collections;

public class Talk1159 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Only speaker 1159 talks in this first set; id -1 joins from the second stage on.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "朝歌沒甚麼男人，這可真是太好了，沒人會跟我搶活做！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "只要男人一少，這粗重活兒就只能靠像我這樣的男子漢出力啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "我再在朝歌多轉些時候，賺得的銅貝可夠我過好一陣子了！"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "我光靠幫著做這些粗活，可不知賺進了多少銅貝咧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼會有人找你做活？不是還有奴隸嗎？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "你以為每個家裡都養得起奴隸嗎？平民家裡本就沒奴隸，如果又沒有男人，憑幾個女人能做甚麼粗重工作？")); 
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "說得也是……"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "我能賺得這麼多銅貝，都要謝謝周人出力，要不是他們一舉把商人打敗，沒死這麼多朝歌男子，我也沒活做啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這話你也說得出來！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "怎說不出來？人又不是我殺的！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你……"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "這下子商國又要跟周國開戰……我應該要在朝歌再待一陣子才是！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "不管商國打勝或打敗，還是一樣會死很多男人，對吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1159, "那我當然要留著，那些沒了丈夫的小娘子們很可憐的！我得好好「安慰」她們受創的身心才是……"));

			// Still inside the final branch; the blank line before it does not end the set.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你這話是甚麼意思……"));
		}
		
		// Runs after the final -1 line, ending talk mode.
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
