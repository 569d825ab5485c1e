/*
 * Runs a scene that moves role 925 to map 5001, then finishes quest 101 and adds quest 102. OnTalk
 * is empty, so it does not start DoTalk.
 */
using System.Collections;
using UnityEngine;

//後山
public class AME21006 : MonoBehaviour
{
	public void OnTalk()
	{

	}

	//更改任務
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.ChangeRoleMap(925, 5001, 26f, 0.10f, 27.5f, 270f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.FinishQuest(101);
		GameTalk.AddQuest(102);
		GameTalk.ShowMissionMsg(9028);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
