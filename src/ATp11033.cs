/*
 * Always opens a talk but acts only when flag 1205 is set. Eight independent checks follow, so
 * several can pass in one talk. Each passes when CheckItem(item, 1) holds and its own flag is
 * unset. It then makes one role change and switches that flag on, so later talks skip it while the
 * flag stays on.
 */
using UnityEngine;
using System.Collections;

public class ATp11033 : MonoBehaviour {
	
	public void OnTalk () {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk(){
		GameTalk.StartTalk( true );
		// Every exit path pairs the opening StartTalk(true) with StartTalk(false), including this
		// early one.
		if( !GameTalk.GetFlag( 1205) ){
			GameTalk.StartTalk( false );
			yield return null;
			yield break;
		}
		
		if( GameTalk.CheckItem( 1416, 1 ) && !GameTalk.GetFlag( 4843 ) ){
			GameTalk.HideRole( 2319, false );
			GameTalk.FlagON( 4843 );
		}
		if( GameTalk.CheckItem( 2006, 1 ) && !GameTalk.GetFlag( 4844 ) ){
			GameTalk.HideRole( 2311, false );
			GameTalk.FlagON( 4844 );
		}
		if( GameTalk.CheckItem( 2054, 1 ) && !GameTalk.GetFlag( 4845 ) ){
			GameTalk.HideRole( 2312, false );
			GameTalk.FlagON( 4845 );
		}
		if( GameTalk.CheckItem( 2201, 1 ) && !GameTalk.GetFlag( 4846 ) ){
			GameTalk.HideRole( 2315, false );
			GameTalk.FlagON( 4846 );
		}
		
		if( GameTalk.CheckItem( 2207, 1 ) &&  !GameTalk.GetFlag( 4847 ) ){
			GameTalk.HideRole( 2316, false );
			GameTalk.FlagON( 4847 );
		}

		if( GameTalk.CheckItem( 2152 , 1 ) && !GameTalk.GetFlag( 4848 ) ){
			GameTalk.HideRole( 2317, false );
			GameTalk.FlagON( 4848 );
		}
		
		if( GameTalk.CheckItem( 2403 , 1 ) && !GameTalk.GetFlag( 4849 ) ){
			GameTalk.HideRole( 2320, false );
			GameTalk.FlagON( 4849 );
		}
		
		// Unlike the seven checks above, this last one relocates role 2321 with ChangeRoleMap
		// instead of calling HideRole.
		if( GameTalk.CheckItem( 2056, 1 ) && !GameTalk.GetFlag( 4850 ) ){
			GameTalk.ChangeRoleMap( 2321, 4001, -42.68f, 5.95f, -21.89f, 0f );
			GameTalk.FlagON( 4850 );
		}
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
