/*
 * Fades out, then calls ChangeMap for map 17001 at (-196, -440.1, -493) with 270 as the last
 * value; no fade-in is awaited here.
 */
using UnityEngine;
using System.Collections;
//從寝宮出來
public class Tp11029 : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		GameTalk.ChangeMap( 17001, -196, -440.1f, -493, 270 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
