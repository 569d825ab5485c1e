/*
 * Ends a story stage when the quest is reported. GiveQuest and RunQuest only open and close the
 * talk. ReportQuest fades out, plays story ME21006 on map 5001, moves role 925, and fades back in.
 * It then finishes quest 108 and adds quests 109 to 112.
 */
using UnityEngine;
using System.Collections;

public class Quest108 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		
		yield return null;	
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );

		GameTalk.HidePlayer(true);
		GameTalk.FinishMission(9027);
		GameTalk.FlagON(1353);
		
		GameTalk.PlayStory(5001, "ME21006");		
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		
		//關閉範本
		GameTalk.ChangeRoleMap(925, 5001, 27.4f, 0.1f, 14.2f, 270f);
		yield return StartCoroutine( GameTalk.WaitFadeTime(0.0f, 0.5f) );
		// Quest 108 is finished, the four follow-up quests are added, and mission message 9028 is
		// shown, all after the fade-in has completed.
		GameTalk.FinishQuest(108);
		GameTalk.AddQuest(109);		
		GameTalk.AddQuest(110);
		GameTalk.AddQuest(111);
		GameTalk.AddQuest(112);
		GameTalk.ShowMissionMsg(9028);
		
		GameTalk.PartnerTalkMsg(4009, 1.0f);
		GameTalk.StartTalk(false);

		
		yield return null;	
	}
}
