/*
 * Starts on every talk, fades with WaitFadeTime, then calls ChangeMap for map 1000, between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Tp10013_1 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		GameTalk.ChangeMap(1000, 1012, 19.1f, 845, 180);

		GameTalk.StartTalk(false);

		yield return null;
	}
}
