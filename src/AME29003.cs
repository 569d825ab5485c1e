/*
 * OnTalk does nothing, and DoTalk just opens and closes a talk.
 */
using System.Collections;
using UnityEngine;

public class AME29003 : MonoBehaviour
{
	public void OnTalk()
	{
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
