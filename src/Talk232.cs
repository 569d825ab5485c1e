/*
 * Festival dialogue with content only for the first stage (flag 1003 set, 1004 unset). The
 * branches for the second and third stages are empty, so in those stages the talk opens and closes
 * with no line.
 */
using UnityEngine;
using System.Collections;

public class Talk232 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			// The two lines play one after the other, since each awaits the previous coroutine.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 232, "唉呀！祭典快開始了！我得快些趕過去才行！"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 232, "要不是我腳不靈便，這些個山路還難不倒我哪！"));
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
