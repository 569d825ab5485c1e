/*
 * Talk coroutine for message 598: movement locked, message shown and awaited, NPC turned back to
 * its earlier direction, movement unlocked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk598 : MonoBehaviour
{
	public Talk598 ()
	{
	}

	public IEnumerator DoTalk ()
	{
		GameTalk.StartTalk (true);//會讓主角停止移動
		
		int ID = GameTalk.GetNpcID ();
		// Direction captured before the talk and used below to restore the NPC.
		float npcdir = GameTalk.GetRoleDir (ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (598, "此乃王宮，不可喧嘩。"));
		
		GameTalk.SetRoleDirSpeed (300f);
		GameTalk.SetRoleDir (ID, npcdir, 0, 0);
		
		GameTalk.StartTalk (false);//會讓主角繼續移動
		
		yield return null;
	}

	public IEnumerator DoRangeTalk ()
	{
		yield return null;
	}
}
