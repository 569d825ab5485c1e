/*
 * Stage-gated festival lines with text for stages one and two. The third stage branch, flag 1005
 * set with 1006 unset, is empty, and unmatched states also close silently.
 */
using UnityEngine;
using System.Collections;

public class Talk237 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 237, "我常跟小輩們說，要多讓孩子知曉商國儀章典籍之美。今日看到有孩子參加，心裡真是受用啊！"));
			// Follows the first line in the same branch and waits for it to finish.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 237, "為了傳承商國之美，下次若有祭典，我定要人把幾個孫兒也帶著參加。"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 237, "怎地一眨眼，祭典便完結了？我還不想這麼早就結束。"));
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
