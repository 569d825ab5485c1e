/*
 * Festival dialogue keyed to staged flags 1003 to 1006. Each branch requires its own flag set and
 * the next one unset, so at most one branch runs. Outside those stages the talk opens and closes
 * silently.
 */
using UnityEngine;
using System.Collections;

public class Talk229 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 229, "尊長交代過，為了讓商國文化之美傳承下去，要我把東東這孩子帶上太山來參加祭典。"));
			// Both lines in this branch are awaited in sequence, so the second waits for the first
			// to finish.
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 229, "孩子能走得了甚麼山路啊？半途上就要我背了。背著個孩子走山路，這可太折磨人了！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 229, "好在這次我來了。照我看，要再有這樣隆重的祭典，可不知得等到甚麼時候。"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 229, "據說，這次奄國幾位大夫都來了，可見國君對這次祭典，應是頗為重視！"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
