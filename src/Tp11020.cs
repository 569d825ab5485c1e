/*
 * OnTalk starts nothing. DoTalk waits on two fades, first with 1f and then with 0f, between the
 * StartTalk calls.
 */
using UnityEngine;
using System.Collections;

// 傳送20
public class Tp11020 : MonoBehaviour {

	public void OnTalk() 
	{
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f)); 
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f)); 
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
}
