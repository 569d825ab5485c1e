using System.Collections;
using UnityEngine;

//芸香樓
public class CME11012 : MonoBehaviour
{


	public void OnTalk()
	{
		if (GameTalk.GetFlag(1008) && (!GameTalk.GetFlag(1009)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.FlagON(1009);
		GameTalk.FinishMission(9008);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		GameTalk.HideRole(402, true);
		GameTalk.SetNoCollider(402, true);
		// Role 402 is hidden, collider-free and moved away before the story, and is not brought
		// back here.
		GameTalk.ChangeRoleMap(402, 28001, 0f, 1f, 0f, 0f);
		GameTalk.PlayStory(3003, "ME11012");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 3003, -32f, 76.05f, 200f, 275f);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		// The item is given only after the fade back, just before the mission message and partner
		// line.
		GameTalk.AddItem(1511, 1, true);
		GameTalk.ShowMissionMsg(9009);
		GameTalk.PartnerTalkMsg(10701, 3f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
