/*
 * OnTalk is empty, and DoTalk only opens and then closes a talk.
 */
using System.Collections;
using UnityEngine;

//思過崖地牢
public class AME27003 : MonoBehaviour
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
