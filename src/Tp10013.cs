/*
 * Starts on every talk, fades with WaitFadeTime, then calls ChangeMap for map 1000, between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Tp10013 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		GameTalk.ChangeMap(1000, 1013, 19.1f, 845.5f, 180);

		GameTalk.StartTalk(false);

		yield return null;
	}
}
