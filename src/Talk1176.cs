/*
 * Plays speaker 1176's line for the current stage of flags 1654, 1808 and 1951, inside a talk
 * session opened and closed through GameTalk.
 */
using UnityEngine;
using System.Collections;

public class Talk1176 : MonoBehaviour {

	public IEnumerator DoTalk() {
		GameTalk.StartTalk(true);

		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176,"全朝歌都知道，說到酒啊，沒人比我更懂！"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1808)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176,"你問我哪種酒最好喝？那就難選了。酒跟姑娘一樣，各有各的好處！呵呵！"));
		}
		else if(GameTalk.GetFlag(1808) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176,"一天一壺酒，疾醫遠離我！"));
		}
		else if(GameTalk.GetFlag(1951)) {
			// Yielding on StartCoroutine waits for each message to finish, so the -1 line follows
			// this one.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1176,"小夥子，與其加入戰場，不如加入酒場啊！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"唔……"));
		}

		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		yield return null;
	}

}
