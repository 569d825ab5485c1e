/*
 * Fades out, repositions role -1 on the current map with SetRolePos and SetRoleDir instead of
 * calling ChangeMap, then awaits the fade-in before ending the talk.
 */
using UnityEngine;
using System.Collections;
//返回寝宮
public class Tp11028_back : MonoBehaviour
{
	public void OnTalk() {
		StartCoroutine( DoTalk() );
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		yield return StartCoroutine( GameTalk.WaitFadeTime( 1, 0.5f ) );
		
		GameTalk.SetRolePos( -1, -235, -437.1f, -491f );
		GameTalk.SetRoleDir( -1, 90, 0, 601 );
		
		yield return StartCoroutine( GameTalk.WaitFadeTime( 0, 0.5f ) );
		
		GameTalk.StartTalk( false );
		yield return null;
	}
}
