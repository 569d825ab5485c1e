/*
 * Shows one festival line per stage, selected from flags 1003 to 1006. Each branch requires flag N
 * set and flag N+1 clear. If no stage matches, the talk closes without any message.
 */
using UnityEngine;
using System.Collections;

public class Talk235 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 235, "我看這祭典隆重是隆重，可似乎是少了點東西啊？"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 235, "祭典辦得是好，不過怎就沒拿奴隸來獻祭呀？若沒有獻祭，有些鬼神可是會因此發怒作祟的。"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
			// Third stage: flag 1005 set and 1006 unset; the earlier branches fail first because
			// their next flag is set.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 235, "世道大不同了，以前我們都會拿奴隸獻祭的。難道是顧慮周人，才不獻祭了……"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
