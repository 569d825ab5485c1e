/*
 * Shows two fixed lines from speaker 2521, waiting on each in turn, between StartTalk(true) and
 * StartTalk(false). DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2521 : 	MonoBehaviour
{	// 遊戲論

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2521, "玩遊戲要的，是一種單純的快樂。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2521, "努力的付出的成果，不在於掌聲的多寡，而是肯定自己的多少。"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
