/*
 * Plays a single message from speaker 2508 inside a StartTalk(true)/StartTalk(false) pair, with no
 * flags or branches. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2508 : 	MonoBehaviour
{	// 在第一次得到強力藥水時

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2508, "恭喜您得到強力藥水，希望對您有所幫助！"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
