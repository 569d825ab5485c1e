/*
 * Starts a talk when any of three flag pairs holds and, after a fade, runs the first matching
 * branch. OnTalk and DoTalk test the pairs in the same order. Each branch passes 99999 three times
 * to RestorePartyHealth and shows a mission message whose id equals the flag that branch needs
 * unset. The 1554 branch also calls MoveNpc, and the 1952 branch adds achievement 10.
 */
using UnityEngine;
using System.Collections;

public class ATp11025 : MonoBehaviour {
	
	public void OnTalk () {
		if( GameTalk.GetFlag( 1554 ) && !GameTalk.GetFlag( 9046 ) ){
			StartCoroutine( DoTalk());
		}else if( GameTalk.GetFlag( 1656 ) && !GameTalk.GetFlag( 9057 ) ){
			StartCoroutine( DoTalk());
		}else if( GameTalk.GetFlag( 1952 ) && !GameTalk.GetFlag( 9083 ) ){
			StartCoroutine( DoTalk());
		}
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 0.0f, 0.5f )  );
		if( GameTalk.GetFlag( 1554 ) && !GameTalk.GetFlag( 9046 ) ){
			GameTalk.RestorePartyHealth( 99999, 99999, 99999);
			MoveNpc();
			GameTalk.ShowMissionMsg( 9046 );
		}else if( GameTalk.GetFlag( 1656 ) && !GameTalk.GetFlag( 9057 ) ){
			GameTalk.RestorePartyHealth( 99999, 99999, 99999);
			GameTalk.ShowMissionMsg( 9057 );
		}else if( GameTalk.GetFlag( 1952 ) && !GameTalk.GetFlag( 9083 ) ){
			GameTalk.RestorePartyHealth( 99999, 99999, 99999);
			GameTalk.ShowMissionMsg( 9083 );
			GameTalk.AddAchievement( 10 );
		}
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	public void MoveNpc() {
			GameTalk.HideRole( 238, false );
			GameTalk.SetNoCollider( 238, false );
			GameTalk.ChangeRoleMap( 238, 28001, 0.0f, 1.0f, 0.0f, 0.0f );
	}	
}
