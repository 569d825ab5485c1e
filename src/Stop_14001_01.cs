/*
 * While flag 1651 is set and 1652 is clear, shows a line about the purple fog and undoing the
 * four-symbol barrier first. Then it fades, places role -1 at a fixed position and direction, and
 * fades back.
 */
using UnityEngine;
using System.Collections;

public class Stop_14001_01 : MonoBehaviour
{	
	public void OnTalk()
	{
		if(GameTalk.GetFlag(1651) && !GameTalk.GetFlag(1652))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這紫霧看起來好詭異，還是先去解開四象結界吧。"));
		
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.SetRolePos(-1, 161.4f, 94.1f, 125.13f);
		GameTalk.SetRoleDir(-1, 55, 0, 601);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
