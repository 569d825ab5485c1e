/*
 * Starts a new game: grants three of item 1301 and 500 money, seeds flag 1001, waits for name
 * entry, then disables the menu's audio listener and camera and plays story 100.
 */
using System.Collections;
using UnityEngine;
using iGUI;

public class NewGame : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine( GameTalk.WaitFadeTime(1, 2));

		GameTalk.AddItem( 1301, 3, false );
		GameTalk.AddMoney( 500, false );
		// Sets 1001 only when neither 1001 nor 1002 is on, leaving either flag as it is if one is
		// already set.
		if( !GameTalk.GetFlag( 1001 ) && !GameTalk.GetFlag( 1002 ) )
		{
			GameTalk.FlagON( 1001 );
		}
		
		yield return StartCoroutine( GameTalk.OpenMakeName( 1 ) );
		
		GameObject listener = GameObject.Find( "Menu Listener" );
		if( listener != null && listener.GetComponent<AudioListener>() != null )
		{
			listener.GetComponent<AudioListener>().enabled = false;
		}
		GameObject cam = GameObject.Find( "Camera" );
		if( cam != null && cam.GetComponent<Camera>() != null )
		{
			cam.GetComponent<Camera>().enabled = false;
		}
		GameTalk.PlayStory(100, "ME11000");
	}
}
