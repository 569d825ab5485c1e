/*
 * Runs talk 1599: two lines, waited on one by one, followed by restoring the NPC's facing and
 * closing talk mode.
 */
using UnityEngine;
using System.Collections;

public class Talk1599 : MonoBehaviour {
// 宮女二[緋羽]：
// 主上待王姬一如親女，王姬這次出宮，主上萬分擔憂啊！〈110〉
// 宮女一[緋雲]：
// 好在王姬歸來之後，變得端莊、懂事許多，主上一定也十分歡喜。〈20〉
	public IEnumerator DoTalk () {
		// Talk mode is switched on before the NPC ID is read, and stays on until the final
		// StartTalk(false).
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1599, "主上待王姬一如親女，王姬這次出宮，主上萬分擔憂啊！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1599, "好在王姬歸來之後，變得端莊、懂事許多，主上一定也十分歡喜。"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
