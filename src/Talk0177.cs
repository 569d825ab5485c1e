/*
 * Plays a short exchange chosen by two independent random values. rand0 picks the opening line,
 * (1, 73), (1, 74) or (1, 75). rand1 picks a follow-up of two or three messages from group 177,
 * and how those messages are grouped depends on the opening. Each message is awaited before the
 * next one starts, and the talk is closed on every path.
 */
using UnityEngine;
using System.Collections;

//--------------------------------------------------------------
//  [NORMAL][市民] 66.[一般人]	
//--------------------------------------------------------------
public class Talk0177 : MonoBehaviour {
	
	public IEnumerator DoTalk () {
		
		GameTalk.StartTalk();
		
		// Only values 0, 1 and 2 are handled below; any other result goes straight to closing the
		// talk with no messages shown.
		int rand0 = GameTalk.Rand(0, 3);
		int rand1 = GameTalk.Rand(0, 3);
		
		if (rand0 == 0) {
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 73));
			
			// Example: rand0 = 0 and rand1 = 0 shows (1, 73), then (177, 73) and (177, 80).
			if (rand1 == 0) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 73));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 80));
			}
			else if (rand1 == 1) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 74));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 76));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 79));
			}
			else if (rand1 == 2) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 75));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 77));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 78));
			}
		}
		else if (rand0 == 1) {
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 74));
						
			// The same follow-up ids are regrouped here. For example, rand1 = 0 gives (177, 73),
			// (177, 77) and (177, 78).
			if (rand1 == 0) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 73));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 77));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 78));
			}
			else if (rand1 == 1) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 74));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 80));
			}
			else if (rand1 == 2) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 75));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 76));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 79));
			}					
		}
		else if (rand0 == 2) {
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 75));
						
			if (rand1 == 0) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 73));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 77));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 78));
			}
			else if (rand1 == 1) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 74));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 76));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 79));
			}
			else if (rand1 == 2) {
				
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 75));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(177, 80));
			}					
		}
				
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk() {
		
		yield return null;
	}
}
