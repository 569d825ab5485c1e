/*
 * Presents a yes/no travel menu for one forest exit. The first option shows a line, fades,
 * repositions role -1 and fades again. The second option only prints a refusal, and the talk is
 * closed afterwards.
 */
using UnityEngine;
using System.Collections;

public class Talk1921 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.SetTalkSelectText(1, "到太華翠林西方出口。");
		GameTalk.SetTalkSelectText(2, "不了，我自己走。");
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("您想上太華翠林的哪一處？") );
		// The id comes from the menu just shown; the two options were registered as 1 and 2 above.
		int select = GameTalk.GetTalkSelectID();
		if ( select == 1 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1921, "前往太華翠林西方出口。"));
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 1.0f));
			GameTalk.SetRolePos(-1, 37.7f, 8.1f, 85.9f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0.0f, 1.5f));
			GameTalk.StartTalk(false);
		}
		if ( select == 2 )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1, "我還是自己走好了。"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
