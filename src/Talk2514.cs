/*
 * Shows one fixed line from speaker 2514 inside the talk state. No flags are read or set, and
 * DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2514 : 	MonoBehaviour
{	// 戰門面對闖入者之3

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2514, "感謝您啊～救命恩人！！！"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
