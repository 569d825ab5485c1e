/*
 * Either holds the player back with a line of dialogue or, after a fade, updates roles by flag and
 * changes to map 2001. The dialogue case applies while flag 1301 is set and 1302 unset: StopWalk
 * moves role -1, then the message is waited on. Otherwise ChangeNPC_Flag, MoveNPC_1 and
 * MoveNPC_bird all run before ChangeMap. Each guards its steps with once-flags that it switches
 * on.
 */
using UnityEngine;
using System.Collections;

public class Tp10004 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk( true );
		if( GameTalk.GetFlag( 1301 ) && !GameTalk.GetFlag( 1302 ) ){
			yield return StartCoroutine( StopWalk()  );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "現在應該以找#姬#亭的草藥為優先。"  )  );
		}else {
			yield return StartCoroutine( GameTalk.WaitFadeTime( 1.0f, 0.5f )  );
			ChangeNPC_Flag();
			MoveNPC_1();
			MoveNPC_bird();
			GameTalk.ChangeMap( 2001, 0, 0.4f, -34, 35 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
	
	public System.Collections.IEnumerator StopWalk(){
		// The target 874, 19.1f, 710 matches what Tp10003 passes to ChangeMap for map 1000.
		GameTalk.SetMoveRole( -1, 874 , 19.1f , 710 , 1 );
		yield return StartCoroutine( GameTalk.WaitMoveRole( -1 )  );
		yield break;
	}
	
	public void ChangeNPC_Flag(){
		if( GameTalk.GetFlag( 5053 ) && !GameTalk.GetFlag( 4159 ) ){
			GameTalk.FlagON( 4159 );
		}
	}
	
	/// <summary>
	/// Six independent groups, one per role: 701, 702, 705, 707, 708 and 709. Within a group, an
	/// else-if chain picks at most one step per call. For example, for role 702 with 1554 and 1651
	/// set and 1751 and 4196 unset, the first two steps fail and 702 goes to map 28001.
	/// </summary>
	public void MoveNPC_1(){
		if( GameTalk.GetFlag( 1554 ) && !GameTalk.GetFlag( 1801 ) && !GameTalk.GetFlag( 4178 ) ){
			GameTalk.FlagON( 4178 );
			GameTalk.ChangeRoleMap( 701 , 28001, 0, 1, 0, 0 );
		}else if( GameTalk.GetFlag( 1801 ) && !GameTalk.GetFlag( 4179 ) ){
			GameTalk.FlagON( 4179 );
			GameTalk.ChangeRoleMap( 701 , 2001 , -18.5f , -1.5f , -4.3f , 0 );
		}
		
		if( GameTalk.GetFlag( 1452 ) && !GameTalk.GetFlag( 1554 ) && !GameTalk.GetFlag( 4181 ) ){
			GameTalk.FlagON( 4181 );
			GameTalk.ChangeRoleMap( 702 , 28001, 0, 1, 0, 0 );
		}else if( GameTalk.GetFlag( 1554 ) && !GameTalk.GetFlag( 1651 ) && !GameTalk.GetFlag( 4182 ) ){
			GameTalk.FlagON( 4182 );
			GameTalk.ChangeRoleMap( 702 , 2001 , -9.7f , -3.6f , 20 , 0 );
		}else if( GameTalk.GetFlag( 1651 ) && !GameTalk.GetFlag( 1751 ) && !GameTalk.GetFlag( 4196 ) ){
			GameTalk.FlagON( 4196 );
			GameTalk.ChangeRoleMap( 702 , 28001, 0, 1, 0, 0 );
		}else if( GameTalk.GetFlag( 1751 ) && !GameTalk.GetFlag( 1808 ) && !GameTalk.GetFlag( 4197 ) ){
			GameTalk.FlagON( 4197 );
			GameTalk.ChangeRoleMap( 702 , 2001 , -9.7f , -3.6f , 20 , 0 );
		}
		
		if( GameTalk.GetFlag( 1451 ) && !GameTalk.GetFlag( 1551 ) && !GameTalk.GetFlag( 4201 ) ){
			GameTalk.FlagON( 4201 );
			GameTalk.ChangeRoleMap( 705 , 28001, 0, 1, 0, 0 );
		}else if( GameTalk.GetFlag( 1551 ) && !GameTalk.GetFlag( 4202 ) ){
			GameTalk.FlagON( 4202 );
			GameTalk.ChangeRoleMap( 705 , 2001 , 56.21f , -3.66f , -46.3f , 0 );
		}
		
		if( GameTalk.GetFlag( 1302 ) && !GameTalk.GetFlag( 4204 ) ){
			GameTalk.FlagON( 4204 );
			GameTalk.ChangeRoleMap( 707 , 2001 , 12.33f , -3.08f , -27.98f , 0 );
		}
		
		if( GameTalk.GetFlag( 1651 ) && !GameTalk.GetFlag( 4184 ) ){
			GameTalk.FlagON( 4184 );
			GameTalk.ChangeRoleMap( 708 , 2001 , 11.9f , -3.1f , 12.3f , 0 );
		}
		
		// Role 709 needs both 1901 and 5053, the same flag ChangeNPC_Flag tests.
		if( GameTalk.GetFlag( 1901 ) && GameTalk.GetFlag( 5053 ) && !GameTalk.GetFlag( 4186 ) ){
			GameTalk.FlagON( 4186 );
			GameTalk.ChangeRoleMap( 709 , 2001 , 10.5f , -1.5f , -9.5f , 0 );
		}
	}
	
	/// <summary>
	/// A single else-if chain, so at most one step runs per call even when several conditions hold,
	/// and the earlier one wins. With 1601 set and 4989 unset, only the first step runs; once 4989
	/// is on, a later talk can reach the next steps.
	/// </summary>
	public void MoveNPC_bird(){
		if( GameTalk.GetFlag( 1601 ) && !GameTalk.GetFlag( 4989 ) ){
			GameTalk.FlagON( 4989 );
			GameTalk.ChangeRoleMap( 1912 , 2001 , 8.7f , -2.657f , 19.3f , 131.5f );
		}else if( GameTalk.GetFlag( 4903 ) && !GameTalk.GetFlag( 4904 ) ){
			GameTalk.FlagON( 4904 );
		}else if( GameTalk.GetFlag( 1802 ) && GameTalk.GetFlag( 6360 ) && !GameTalk.GetFlag( 4992 ) ){
			GameTalk.FlagON( 4992 );
			GameTalk.ChangeRoleMap( 1912 , 2001 , 10.4f , -2.668f , 18.2f , 0 );
			GameTalk.ChangeRoleMap( 1913 , 2001 , 9.8f , -2.623f , 20.2f , 175 );
			GameTalk.ChangeRoleMap( 1914 , 2001 , 8.7f , -2.657f , 19.3f , 90 );
		}else if( GameTalk.GetFlag( 6362 ) && !GameTalk.GetFlag( 4996 ) ){
			GameTalk.FlagON( 4996 );
			GameTalk.ChangeRoleMap( 1912 , 28001, 0, 0, 0, 0 );
			GameTalk.ChangeRoleMap( 1913 , 9001 , -7.2f , 0.078f , -126.8f , 160 );
		}else if( GameTalk.GetFlag( 4997 ) && !GameTalk.GetFlag( 4998 ) ){
			GameTalk.FlagON( 4998 );
			GameTalk.ChangeRoleMap( 1914 , 2001 , 8.7f , -2.657f , 19.3f , 90 );
		}else if( GameTalk.HasQuest( 4022 ) && !GameTalk.GetFlag( 4932 ) ){
			// HideRole and SetNoCollider for role 1914 are called before it is placed on map 10001
			// next to 1912.
			GameTalk.FlagON( 4932 );
			GameTalk.ChangeRoleMap( 1912 , 10001 , 1.9f , -48.243f , -35.4f , 0 );
			GameTalk.HideRole( 1914, false );
			GameTalk.SetNoCollider( 1914, false );
			GameTalk.ChangeRoleMap( 1914 , 10001 , 3.1f , -48.466f , -33.8f , -77.4f );
		}
	}
}
