/*
 * Shows two lines from speaker 2509 one after the other, waiting for each to finish, between
 * opening and closing the talk state. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2509 : 	MonoBehaviour
{	// 物語矩陣跌倒後

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "風蕭蕭兮薪水寒……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2509, "壯士一樣要上班……"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
