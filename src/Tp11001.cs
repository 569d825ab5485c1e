/*
 * Talking waits for a fade, runs MoveNpc, then changes to map 1003. Under one set of flags,
 * MoveNpc shows role 545 and calls SetNoCollider on it; under another, it sends the role to map
 * 28001.
 */
using UnityEngine;
using System.Collections;

public class Tp11001 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());	
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		MoveNpc ();
		GameTalk.ChangeMap (1003, -32.5f, 11f, 7.5f, 119f); 
		GameTalk.StartTalk (false);
		yield return 0;
	}
	
	public void MoveNpc(){
		GameTalk.StartTalk (true);
		// Flag 4008 is set inside this branch, so the reveal runs at most once.
		if (GameTalk.GetFlag (1002) && !GameTalk.GetFlag (1201) && !GameTalk.GetFlag (4008)) {	
			GameTalk.FlagON (4008);
			GameTalk.HideRole(545,false);
			GameTalk.SetNoCollider(545,false);
		} else if (GameTalk.GetFlag (1451) && !GameTalk.GetFlag (4031)) {	
			GameTalk.FlagON (4032);
			GameTalk.ChangeRoleMap (545, 28001, 0f, 1f, 0f, 0f); 
			}
	}
}
