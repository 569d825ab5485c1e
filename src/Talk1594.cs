/*
 * Runs talk 1594: DoTalk opens talk mode, plays two lines in order, then puts the NPC back to the
 * facing it had before and closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Talk1594 : MonoBehaviour {
// 宮女一[緋雲]：
// 王姬為了見自己的未婚夫姜契公子一面，私自出宮，累得我們也受罰！〈110〉
// 宮女二[緋羽]：
// 但聽說王姬與姜契公子不歡而散，姜契公子也就此身亡，好像跟王姬脫不了關係？〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		// Read before any line plays so it can be set back at the end.
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1594, "王姬為了見自己的未婚夫姜契公子一面，私自出宮，累得我們也受罰！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1594, "但聽說王姬與姜契公子不歡而散，姜契公子也就此身亡，好像跟王姬脫不了關係？"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
