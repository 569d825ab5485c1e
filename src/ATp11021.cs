/*
 * Runs a talk sequence only when one of two flag conditions holds: flag 1051 set with 9010 unset,
 * or flag 1452 set with 9039 unset. DoTalk brackets its work between StartTalk(true) and
 * StartTalk(false). It waits on a fade, then applies the actions of whichever condition matches
 * first.
 */
using UnityEngine;
using System.Collections;

public class ATp11021 : MonoBehaviour {
	
	public void OnTalk () {
		if( GameTalk.GetFlag( 1051 ) && !GameTalk.GetFlag( 9010 ) ){
			StartCoroutine( DoTalk() );
		}else if( GameTalk.GetFlag( 1452 ) && !GameTalk.GetFlag( 9039 ) ){
			StartCoroutine( DoTalk() );
		}
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 0.0f, 0.5f )  );
		// The conditions are tested in the same order as in OnTalk, so when both pairs hold, only
		// the 1051 branch runs here too.
		if( GameTalk.GetFlag( 1051 ) && !GameTalk.GetFlag( 9010 ) ){
			GameTalk.RestorePartyHealth( 99999, 99999, 99999);
			GameTalk.ShowMissionMsg( 9010 );
			GameTalk.AddAchievement( 1 );
			GameTalk.ChangeRoleMap( 107, 1001, 64.86f, 2.02f, -29.61f, 180.0f );
			GameTalk.SetRoleMotion( 107 , 26 );
			GameTalk.ChangeRoleMap( 201, 1001, 64.85f, 1.65f, -35.92f, 0.13f );
			GameTalk.SetRoleMotion( 201 , 1 );
			GameTalk.ChangeRoleMap( 202, 1001, 65.27f, 1.65f, -36.7f, 0.0f );
			GameTalk.SetRoleMotion( 202 , 1 );
			GameTalk.ChangeRoleMap( 203, 1001, 64.39f, 1.65f, -36.76f, 0.0f );
			GameTalk.SetRoleMotion( 203 , 1 );
			GameTalk.HideRole( 107, false );
			GameTalk.SetNoCollider( 107, false );
		}else if( GameTalk.GetFlag( 1452 ) && !GameTalk.GetFlag( 9039 ) ){
			GameTalk.ShowMissionMsg( 9039 );
			GameTalk.ChangeRoleMap( 105, 1002, 61.41f, -0.22f, -84.08f, 57.54f );
		}
		GameTalk.StartTalk( false );
		yield return null;
	}

}
