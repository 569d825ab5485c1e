/*
 * Shows festival dialogue for one of three stages, chosen from flags 1003 to 1006. A stage counts
 * as current when flag N is set and flag N+1 is unset, and the first matching branch wins. If none
 * matches, the talk closes with nothing shown.
 */
using UnityEngine;
using System.Collections;

public class Talk228 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// For example, flags 1003 and 1004 both set with 1005 unset fail this test and select the
		// second branch.
		if ( GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1004))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 228, "好久沒有舉行這麼隆重的祭典了，連我小時候也沒看過幾次呢！"));
		}
		else if ( GameTalk.GetFlag(1004) && !GameTalk.GetFlag(1005))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 228, "當貞人們舞蹈時，我感到神靈好像真的降臨了，天地萬物也融合為一體了呢！"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 228, "貞人舞蹈時的感覺真好！要不是有人發出喧嘩聲，這次的祭典定能稱得上圓滿！"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 1, "……（臭琥珀，都是你害我出醜！）"));
		}
		else if ( GameTalk.GetFlag(1005) && !GameTalk.GetFlag(1006))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 228, "下次再舉行這樣的祭典，真不知道等到甚麼時候了。"));
		}
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator DoRangeTalk()
	{
		
		
		
		yield return null;		
	}
}
