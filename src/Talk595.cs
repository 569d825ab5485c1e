/*
 * Coroutine talk for one NPC: freezes the hero, waits for message 595, restores the NPC's saved
 * facing, then lets the hero move.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk595 : MonoBehaviour
{
	public Talk595 ()
	{
	}

	public IEnumerator DoTalk ()
	{
		GameTalk.StartTalk (true);//會讓主角停止移動
		
		int ID = GameTalk.GetNpcID ();
		// Read before the message so the NPC can be turned back afterwards.
		float npcdir = GameTalk.GetRoleDir (ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (595, "奴婢向公子請安……"));
		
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
