/*
 * Plays speaker 1561's dialogue through the shared talk pattern, picking the first matching branch
 * from flags 5900, 1808, 5905, 1852 and 4667 and waiting on each message before the next.
 */
using UnityEngine;
using System.Collections;

public class Talk1561 : MonoBehaviour {
	public IEnumerator DoTalk() {
		GameTalk.StartTalk (true);
		// This branch needs 1808 to be off. With both 5900 and 1808 on, the 5905 tests decide
		// instead.
		if (GameTalk.GetFlag (5900) && !GameTalk.GetFlag (1808)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "遲兒，接下來看這個……"));
			// A branch can mix speaker ids, so this line is shown for 1559 from within 1561's
			// script.
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1559, "娘，剛剛的我還沒記完。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "記性怎麼這麼差？這樣你以後要怎麼持家？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "……"));
		} else if (GameTalk.GetFlag (5905) && GameTalk.GetFlag (1852)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "要是我當初對兩個孩子一樣好，遲兒也不致出走……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "好在眼下兩兄弟願意共同持家，我總算沒有鑄成大錯。"));
		} else if (GameTalk.GetFlag (5905)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "遲兒願意回來了嗎？謝謝、謝謝公子！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (-1, "不客氣。不過，其實他很注重兄弟之情，妳以後還是對哥哥好一點吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "我……唉……沒想到我這作母親的竟然這麼不了解他……"));
		} else if (GameTalk.GetFlag (4667)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "遲兒這樣出走……難道是我逼出來的嗎？"));
		} else {
			yield return StartCoroutine(GameTalk.WaitTalkMsg (1561, "遲兒是我生的，記性怎麼會這麼差……"));
		}
		GameTalk.StartTalk (false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
