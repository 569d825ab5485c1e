/*
 * Runs talk 1603, a single line, between turning talk mode on and off, and restores the NPC's
 * original facing.
 */
using UnityEngine;
using System.Collections;

public class Talk1603 : MonoBehaviour {
// 御侍衛[未央]：
// 此乃王宮，請貴客小心注意。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1603, "此乃王宮，請貴客小心注意。"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	/// <summary>
	/// Only yields once; it plays no lines.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
