/*
 * Runs once when flags 3006 and 3007 are set and 1353 is not. It shows three lines, closes the
 * message box, and fades out. Then it plays story ME21006 in map 5001 with role 938 hidden and its
 * hair light on. Afterward it undoes both, places role 925, finishes quest 108 and adds quests 109
 * through 112.
 */
using UnityEngine;
using System.Collections;

public class CME21006 : MonoBehaviour {

    public CME21006() {
    }
	
	public void OnTalk() {
		if( GameTalk.GetFlag( 3006 )==true && GameTalk.GetFlag( 3007 )==true && GameTalk.GetFlag(1353)==false ) {
			StartCoroutine( DoTalk() );	
		}
	}
	
	public IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 925, "哇哇！燙燙燙！啊－－" ) );
		yield return StartCoroutine( GameTalk.WaitTalkMsg( 925, "可惡，又要重做了……" ) );
		yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "咦，屋內好像發生什麼事了？" ) );
		// The three waits each hold until their line is dismissed, so the box is closed only after
		// the last one.
		GameTalk.CloseTalkMsg();
		
		yield return StartCoroutine( GameTalk.WaitFadeTime(1,0.5f) );
		GameTalk.HidePlayer( true );
		GameTalk.FinishMission( 9027 );
		// Flag 1353 is set before the story, so the gate in OnTalk stays shut from here on.
		GameTalk.FlagON( 1353 );
		GameTalk.ChangeRoleMap( 410, 5001 );
		GameTalk.HideRole( 938, true );
		GameTalk.SetRoleHairLight( 938, true );
		
		GameTalk.PlayStory( 5001, "ME21006" );
		yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
		GameTalk.LockPlayer( true );
		
		GameTalk.HideRole( 938, false );
		GameTalk.SetRoleHairLight( 938, false );
		GameTalk.HidePlayer( false );
		GameTalk.ChangeRoleMap( 925, 5001, 27.4f, 0.1f, 14.2f, 270f );
		yield return StartCoroutine( GameTalk.WaitFadeTime(0,0.5f) );
		
		// The quest changes come after the fade-in, just before mission message 9028.
		GameTalk.FinishQuest( 108 );
		GameTalk.AddQuest( 109 );
		GameTalk.AddQuest( 110 );
		GameTalk.AddQuest( 111 );
		GameTalk.AddQuest( 112 );
		GameTalk.ShowMissionMsg( 9028 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
