/*
 * Plays three lines for speaker 1147 inside a StartTalk(true)/StartTalk(false) pair, choosing
 * between two sets by flag 1758 alone; DoRangeTalk only waits one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk1147 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// The two branches cover both values of 1758, so one set always plays.
		if(!GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "我每天都會來這看大象！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "聽我阿娘說，只有貴族才養得起大象。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "等我長大也要當貴族，我也要養大象！"));
		}
		else if(GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "聽我阿父說，有錢的人也可以養大象！不是只有貴族才能養耶！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "阿父說，當貴族不容易。那我就當有錢的人，我也要養大象！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1147, "總有一天，我也要養好多好多大象！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
