/*
 * Opens a talk, shows messages (122, 14) and (122, 15) with a key wait after each, then closes the
 * talk; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

//--------------------------------------------------------------
//  [IN_DOOR][提爾堤] 4	
//--------------------------------------------------------------
public class Talk0005 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		
		GameTalk.StartTalk();
		
		GameTalk.TalkMsg(122, 14);				
		yield return StartCoroutine(GameTalk.WaitAnyKey());
		
		GameTalk.TalkMsg(122, 15);				
		yield return StartCoroutine(GameTalk.WaitAnyKey());
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		
		yield return null;
	}
}
