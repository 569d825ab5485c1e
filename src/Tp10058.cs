/*
 * The first talk shows a line once, guarded by flag 3156. Every talk then runs Ship, which waits
 * for a fade, places role -1 at a fixed spot and direction, and waits for a fade called with 0.
 * Tp10057 uses the same flag 3156, so seeing the line at either point stops it at both.
 */
using UnityEngine;
using System.Collections;

public class Tp10058 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());
	}
	
	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if(!GameTalk.GetFlag(3156))
		{
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1,"就從這邊搭船渡河過去吧！"));	
			GameTalk.CloseTalkMsg();	
			GameTalk.FlagON(3156);
			yield return StartCoroutine (Ship());
		}
		else if(GameTalk.GetFlag(3156))
		{
			yield return StartCoroutine (Ship());
		}
		GameTalk.StartTalk (false);
		yield return 0;
	}
	
	public IEnumerator Ship(){
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.SetRolePos (-1, 281, 19.1f, 635f);
		GameTalk.SetRoleDir (-1, 0, 0, 601);
		yield return StartCoroutine (GameTalk.WaitFadeTime (0, 0.5f));	
	}
}
