/*
 * Starts on every talk, fades with WaitFadeTime, then calls ChangeMap for map 1000, all between
 * StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Tp10009 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		GameTalk.ChangeMap(1000, 972, 19.1f, 787, 144.5f);

		GameTalk.StartTalk(false);

		yield return null;
	}
}
