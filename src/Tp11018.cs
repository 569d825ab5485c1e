/*
 * Talking here only turns StartTalk on and then off, with no other steps.
 */
using UnityEngine;
using System.Collections;

// 鐵門
public class Tp11018 : MonoBehaviour {

	public void OnTalk() 
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;		
	}
}
