using System.Collections;
using UnityEngine;

//危崖
public class AME29008 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1755) && (!GameTalk.GetFlag(9065)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		// Unlike most scripts here, role 1644 is hidden after the fade wait, and 104 is placed
		// after the message.
		GameTalk.HideRole(1644, true);
		GameTalk.SetNoCollider(1644, true);
		GameTalk.ShowMissionMsg(9065);
		GameTalk.PartnerTalkMsg(12204, 1f);
		GameTalk.ChangeRoleMap(104, 12001, -23.95f, 0.04f, 99.15f, 181f);
		GameTalk.SetRoleMotion(104, RoleMotion.Normal);

		GameTalk.StartTalk(false);
		yield return null;
	}
}
