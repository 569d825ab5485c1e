/*
 * With no flag check, every touch walks role -1 back to a fixed point and warns that the way ahead
 * looks dangerous.
 */
using UnityEngine;
using System.Collections;

public class Stop_6001_01 : MonoBehaviour
{	
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		GameTalk.SetMoveRole(-1, 27.5f, 56.3f, -106f, 1f);
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "前面似乎很危險，還是先不要過去吧。"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
