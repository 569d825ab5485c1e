/*
 * Plays one NPC's dialogue, choosing lines from flags 1953 and 2001, and wraps it between
 * StartTalk(true) and StartTalk(false); DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk1709 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
	
		// With 1953 on and 2001 off, one line plays. Once 2001 is on, the longer exchange plays
		// instead. With neither flag on, only the StartTalk pair runs.
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1709, "希望我軍的傷患是越少越好……但身為傷醫，就算傷患是周兵，也是會忍不住想幫他治療……"));
		} else if (GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1709, "#鳳大夫，有時候我在想，與其讓傷兵們痛苦一輩子，是不是給他們一個痛快反而比較仁慈呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼會這樣想呢！？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1709, "您有所不知……許多弟兄斷了手腳、破了膛肚，每日在痛苦中掙扎，他們都求我不要再醫了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1709, "但即使如此，我還是會盡力的。只望他們度過這關，能安然地活下去……"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
