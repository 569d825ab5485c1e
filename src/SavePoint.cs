/*
 * Save point talk. RestoreParty passes 99999 for each of three health arguments, plays a sound and
 * waits on a system message. It then plays a second sound and waits until the save/load screen
 * returns. RestoreParty toggles talk mode itself, nested inside DoTalk's own pair. DoRangeTalk
 * only yields once.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class SavePoint : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
	
		yield return StartCoroutine( RestoreParty() );
			
		
		GameTalk.StartTalk( false );
		
		yield return null;
	}
	
	public IEnumerator RestoreParty()
	{
		GameTalk.StartTalk( true );
	
		GameTalk.RestorePartyHealth( 99999, 99999, 99999 );
		
		
		GameTalk.PlaySound( 4020, 1 );
			
		yield return StartCoroutine( GameTalk.ShowSystemMsg( "清聖之風吹拂而過……", true ) );
		
		
		GameTalk.PlaySound( 4021, 1 );
		
		yield return StartCoroutine( GameTalk.OpenSaveLoad() );
		
		GameTalk.StartTalk( false );
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
