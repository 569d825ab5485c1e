/*
 * OnTalk and DoTalk test the same three flag pairs in the same order, 1052/1101, 1102/1151 and
 * 1604/1605, so DoTalk runs the branch OnTalk matched. Each branch sets its pair's second flag,
 * finishes a mission and plays a story. It then places role -1 and shows the next mission message.
 * The 1102 branch sets 1151, which opens CME11003's stage that sets 1152. The 1604 branch finishes
 * mission 9050, the message AME26007 shows.
 */
using System.Collections;
using UnityEngine;

//太山
public class CME13001 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1052) && (!GameTalk.GetFlag(1101)))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1102) && (!GameTalk.GetFlag(1151)))
		{
			StartCoroutine(DoTalk());
		}
		else if (GameTalk.GetFlag(1604) && (!GameTalk.GetFlag(1605)))
		{
			StartCoroutine(DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		if (GameTalk.GetFlag(1052) && (!GameTalk.GetFlag(1101)))
		{
			GameTalk.FlagON(1101);
			GameTalk.FinishMission(9011);
			GameTalk.HideRole(109, true);
			GameTalk.SetNoCollider(109, true);
			GameTalk.PlayStory(3001, "ME13001");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 3002, 213f, 29.9f, 55f, 25f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			GameTalk.ShowMissionMsg(9012);
		}
		else if (GameTalk.GetFlag(1102) && (!GameTalk.GetFlag(1151)))
		{

			GameTalk.FlagON(1151);
			GameTalk.FinishMission(9013);
			// Only this branch restores party health. It also shows its mission message and
			// partner line before the final fade wait, unlike the other two branches.
			GameTalk.RestorePartyHealth(99999, 99999, 99999);
			GameTalk.PlayStory(3001, "ME14001");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.ChangeRoleMap(109, 3001, 197.83f, 29.84f, 56.71f, 145f);
			GameTalk.SetRoleMotion(109, RoleMotion.Knife);
			GameTalk.HideRole(109, false);
			GameTalk.SetNoCollider(109, false);
			// Role 107 gets the same map, coordinates and SiTing motion as in CME11003's 1152
			// stage.
			GameTalk.ChangeRoleMap(107, 1001, 64.86f, 2.02f, -29.61f, 180f);
			GameTalk.SetRoleMotion(107, RoleMotion.SiTing);
			GameTalk.HideRole(107, false);
			GameTalk.SetNoCollider(107, false);
			GameTalk.ShowMissionMsg(9014);
			GameTalk.PartnerTalkMsg(10502, 2f);
			GameTalk.HidePlayer(false);
			GameTalk.ChangeRoleMap(-1, 3001, 213f, 29.9f, 55f, 25f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		}
		else if (GameTalk.GetFlag(1604) && (!GameTalk.GetFlag(1605)))
		{
			GameTalk.FlagON(1605);
			GameTalk.FinishMission(9050);
			// Roles 104 and 109 are moved to map 28001 before story ME26010 plays.
			GameTalk.ChangeRoleMap(104, 28001, 0f, 1f, 0f, 0f);
			GameTalk.ChangeRoleMap(109, 28001, 0f, 1f, 0f, 0f);
			GameTalk.PlayStory(3002, "ME26010");
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);

			GameTalk.ChangeRoleMap(-1, 3001, 213f, 29.9f, 55f, 25f);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

			GameTalk.ShowMissionMsg(9051);
		}

		GameTalk.StartTalk(false);
		yield return null;

	}

}
