/*
 * Shows two lines from speaker 2522 one after the other inside the talk state, with no branching.
 * DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2522 : 	MonoBehaviour
{	// 興趣告白

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "除了NBA……我最喜歡的就是音樂了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2522, "除了音樂……嗯……我最喜歡虱目魚。"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
