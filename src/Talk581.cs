/*
 * Role 581 says one of two lines: the first if flag 5013 or flag 2051 is set, otherwise the
 * second.
 */
using UnityEngine;
using System.Collections;

public class Talk581 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);
	    
	    // Either flag alone is enough to choose this line.
	    if(GameTalk.GetFlag(5013) || GameTalk.GetFlag(2051))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "娘，快回來嘮叨我吧……"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(581, "我娘又出來亂走了，真是的，自個兒的身子都不顧。"));
		}
		
		GameTalk.StartTalk(false);
	    yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
	    yield return null;
	}
}
