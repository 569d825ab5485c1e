/*
 * Talking only opens and at once closes a talk session, with no flag or role changes.
 */
using UnityEngine;
using System.Collections;

public class Trap4038 : MonoBehaviour {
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
