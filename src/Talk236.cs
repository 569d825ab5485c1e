/*
 * Festival dialogue for the first two stages, gated on flags 1003 to 1005. The branch for the
 * third stage exists but is empty, so that stage produces no line.
 */
using UnityEngine;
using System.Collections;

public class Talk236 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 236, "這次辦的祭典，不但有奄國三位大夫到場。聽說，連朝歌也派人來了！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			// Second stage only: flag 1004 set and flag 1005 still unset.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 236, "我在祭典上看了半天，全看到些熟面孔，看來朝歌派人甚麼的，也不過是傳言罷啦！"));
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
