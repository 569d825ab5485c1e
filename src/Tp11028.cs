/*
 * Fades out, then calls ChangeMap for map 17001 with fixed values (-58, 86.8, -15.3, 138.7); no
 * fade-in is awaited here.
 */
using UnityEngine;
using System.Collections;

public class Tp11028 : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		GameTalk.ChangeMap( 17001, -58, 86.8f, -15.3f, 138.7f );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
