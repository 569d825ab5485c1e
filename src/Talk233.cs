/*
 * Speaks two lines only during the first festival stage, when flag 1003 is set and 1004 is not.
 * Later stage branches are empty, so any other flag state shows nothing before the close.
 */
using UnityEngine;
using System.Collections;

public class Talk233 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 233, "這祭典為何要辦在山上啊？辦在城裡不是容易多了？也省得人要走這一大段的山路……"));
			// This line is awaited after the first, so both display in order.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 233, "太山山路怎地這樣難走，我的兩條腿都要斷了！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
