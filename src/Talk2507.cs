/*
 * Shows two fixed lines from speaker 2507 between StartTalk(true) and StartTalk(false), so the
 * talk state is open only while they play. DoRangeTalk only yields one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2507 : 	MonoBehaviour
{	// 觸發教學4的門

	public IEnumerator DoTalk(){ 
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2507, "吾乃世界之靈「神奇傑克」。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2507, "原來你就是那位命定之人，你的一生將會非常地精彩，而我等則是幫助你的人。"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
