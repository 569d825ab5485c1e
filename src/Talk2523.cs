/*
 * Shows a single line from speaker 2523 inside a StartTalk(true)/StartTalk(false) pair.
 * DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2523 : 	MonoBehaviour
{	// 程式宣言

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2523, "程式很重要，一個都不能少！"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
