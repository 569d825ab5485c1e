/*
 * Shows a single fixed message from speaker 1905 inside the StartTalk pair, the same every time
 * since nothing is checked or set.
 */
using UnityEngine;
using System.Collections;

public class Talk1905 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我是來自隔壁棚的木材商人。甚麼？你問我隔壁棚在哪？這秘密只有三個人知道。一個是我，一個是隔壁棚的人，另一個是誰？很抱歉，我不能說。"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
