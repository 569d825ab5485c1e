/*
 * While flag 3012 is set and 3013 is clear, walks role -1 back to a fixed point and says to
 * prepare before setting out. DoTalk checks the same flags again.
 */
using UnityEngine;
using System.Collections;

public class STOP_ME32001 : MonoBehaviour
{
	
	public void OnTalk()
	{
		if(GameTalk.GetFlag(3012) && !GameTalk.GetFlag(3013))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
				
		if(GameTalk.GetFlag(3012) && !GameTalk.GetFlag(3013))
		{
			GameTalk.SetMoveRole(-1, -280, -437.4f, -492, 1f);
			yield return StartCoroutine(GameTalk.WaitMoveRole(-1));			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還是先作好準備再與白王一同出發吧。"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
