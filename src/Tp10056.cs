/*
 * Talking waits for a fade, sets role -1 to a fixed position and direction without changing map,
 * then waits for a fade called with 0 and closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Tp10056 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());
	}
	
	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1,0.5f));
		GameTalk.SetRolePos(-1, 681.82f, 19.1f, 676.75f);
		GameTalk.SetRoleDir (-1, 147.59f, 0, 601);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0,0.5f));	
		GameTalk.StartTalk (false);
		yield return 0;
	}
}
