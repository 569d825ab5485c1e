/*
 * When a collider tagged Player enters this trigger, the player is locked through GameTalk. It
 * then waits for a fade coroutine, changes map and unlocks the player.
 */
using System.Collections;

using System.Collections.Generic;
using UnityEngine;

using RO;
using RO.Config;



public class EventTest1 : MonoBehaviour {
	
	public EventTest1(){
	}
	


	void OnTriggerEnter(Collider other){
		if (other.tag == "Player") {
			StartCoroutine(DoTalk());
		}
	}

	public IEnumerator DoTalk() {	
		GameTalk.LockPlayer(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));

		GameTalk.ChangeMap(11001, 0f, 0f, 6f, 0f);
		GameTalk.LockPlayer(false);
		
		yield return null;
	}
}
