/*
 * Fades out, then calls ChangeMap for map 17001 with (-44, -453.2, -465, 130); this class awaits
 * no fade-in afterward.
 */
using UnityEngine;
using System.Collections;

public class Tp11028_1 : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		GameTalk.ChangeMap( 17001, -44f, -453.2f, -465.0f, 130 );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
