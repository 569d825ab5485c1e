/*
 * Runs a scripted talk when OnTalk is called. It calls GameTalk.StartTalk(true), waits for the
 * message coroutine and then the shop coroutine, one after the other, and finally calls
 * StartTalk(false).
 */
using System.Collections;

using System.Collections.Generic;
using UnityEngine;

using RO;
using RO.Config;



public class EventTest : MonoBehaviour {
	
	public EventTest(){
	}
	

	public void OnTalk(){
		StartCoroutine(DoTalk());
	}

	public IEnumerator DoTalk() {
		
		GameTalk.StartTalk(true);
				

		yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "行動值!!"));

		yield return StartCoroutine(GameTalk.OpenShop(4));

		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
}
