/*
 * Runs talk 1605, showing one line and then resetting the NPC's facing to its value from before
 * the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1605 : MonoBehaviour {
// 宮女一[緋雲]：
// 主上不在此間，敢問貴客來此何事？〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1605, "主上不在此間，敢問貴客來此何事？"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		// Ends talk mode only after the facing has been reapplied.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
