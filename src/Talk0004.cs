/*
 * Opens a talk, shows messages (121, 10) and (121, 11) with a key wait after each, then closes the
 * talk; DoRangeTalk only yields once.
 */
using UnityEngine;
using System.Collections;

//--------------------------------------------------------------
//  [NORMAL][傑克] 4	
//--------------------------------------------------------------
public class Talk0004 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		
		GameTalk.StartTalk();
		
		GameTalk.TalkMsg(121, 10);				
		yield return StartCoroutine(GameTalk.WaitAnyKey());
		
		GameTalk.TalkMsg(121, 11);				
		yield return StartCoroutine(GameTalk.WaitAnyKey());
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		
		yield return null;
	}
}
