/*
 * Picks one festival line by stage. The branch for flag N set and N+1 unset runs for N = 1003,
 * 1004 or 1005. Any other flag state produces no line before the talk closes.
 */
using UnityEngine;
using System.Collections;

public class Talk230 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 230, "為甚麼祭典要辦在山上啊？這樣走來好累喔！還好走到半路，舅舅就把我背上來了，可我的腳還是好痠！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 230, "貞人的面具好有趣喔，我也想要一個！"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 230, "舅舅說，面具是貞人才能戴的，那等我長大之後，我也要當貞人！"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
