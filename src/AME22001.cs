/*
 * Runs when flag 1401 is on and 9036 is off. The scene calls HideNpc, which passes false to
 * HideRole and SetNoCollider for roles 4201 and 7515 through 7519. It then waits on the fade and
 * shows mission message 9036.
 */
using System.Collections;
using UnityEngine;

//思過崖
public class AME22001 : MonoBehaviour
{

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1401) && (!GameTalk.GetFlag(9036)))
		{
			StartCoroutine(DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The role changes are applied before the fade wait, so they take effect while the talk is
		// opening.
		HideNpc();
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.ShowMissionMsg(9036);
		GameTalk.StartTalk(false);
		yield return null;
	}

	//絕崖NPC都放1533張表，所以只有這地圖的NPC要寫到這邊
	public void HideNpc()
	{
		GameTalk.HideRole(4201, false);
		GameTalk.HideRole(7515, false);
		GameTalk.HideRole(7516, false);
		GameTalk.HideRole(7517, false);
		GameTalk.HideRole(7518, false);
		GameTalk.HideRole(7519, false);
		GameTalk.SetNoCollider(4201, false);
		GameTalk.SetNoCollider(7515, false);
		GameTalk.SetNoCollider(7516, false);
		GameTalk.SetNoCollider(7517, false);
		GameTalk.SetNoCollider(7518, false);
		GameTalk.SetNoCollider(7519, false);
	}
}
