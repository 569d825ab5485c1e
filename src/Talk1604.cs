/*
 * Runs talk 1604: one line, then the NPC is turned back to its saved direction and talk mode ends.
 */
using UnityEngine;
using System.Collections;

public class Talk1604 : MonoBehaviour {
// 宮女一[緋雲]：
// 主上召見，盼請貴客恪守禮儀！〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		// Waits until this single line's coroutine completes before restoring.
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1604, "主上召見，盼請貴客恪守禮儀！"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
