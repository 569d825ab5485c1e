/*
 * Chooses one of four single-line remarks for speaker 1149 by testing flags 1654, 1758 and 1951 in
 * that order, so the first clear flag decides the stage.
 */
using UnityEngine;
using System.Collections;

public class Talk1149 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Example: with 1654 clear and the later flags set, this first line still plays, because
		// it is tested first.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1149, "大象真的好大！牠走路的時候，地都在震動！")); 
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1149, "大象真的好大！日頭照在牠身上，都有好大的影子！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1149, "大象真的好大！牠的腳比房子的柱子還粗！"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1149, "大象真的好大！如果牠上戰場，一定可以把敵人踩扁！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
