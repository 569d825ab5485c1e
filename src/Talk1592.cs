/*
 * Speaker 1592 shows two lines in order. Afterwards, the NPC's direction, read before the first
 * line, is set back with turn speed 300, and the talk closes.
 */
using System.Collections.Generic;
using System.Collections;

using UnityEngine;

public class Talk1592 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		int ID = GameTalk.GetNpcID ();
		float npcdir = GameTalk.GetRoleDir (ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1592, "王姬出宮多日，總算是平安回來了！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1592, "但不知怎地，自從王姬回來之後，一直不太高興？"));
		GameTalk.SetRoleDirSpeed (300f);
		GameTalk.SetRoleDir (ID, npcdir, 0, 0);
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
