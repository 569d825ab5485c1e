using System.Collections;
using UnityEngine;

//這地圖先離隊再進來用



//夕照崖
public class AME26007 : MonoBehaviour
{

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1604) && (!GameTalk.GetFlag(9050)))
		{
			StartCoroutine(DoTalk());
		}
	}
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		// Partner 5 leaves before the message. CME13001 later finishes this 9050 mission under the
		// same 1604 flag.
		GameTalk.RemovePartner2(5, false);
		GameTalk.ShowMissionMsg(9050);
		GameTalk.PartnerTalkMsg(10606, 3f);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
