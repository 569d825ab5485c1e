/*
 * Shows a single line credited to speaker id 2549, not 2505, and then closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk2505 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 2549, "感謝你，好心的朋友！我把戰隊偉大的力量交給你，希望你可以好好運用這份力量！！！"));
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
