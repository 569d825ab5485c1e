/*
 * Runs talk 1597: two lines under the same ID, each waited on in turn, then the saved facing is
 * restored and talk mode ends.
 */
using UnityEngine;
using System.Collections;

public class Talk1597 : MonoBehaviour {
// 宮女一[緋雲]：
// 王姬出宮多日，引得主上十分擔憂！〈110〉
// 宮女二[緋羽]：
// 好在現下王姬歸來，主上也才稍展歡顏。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		// Captured before the lines so the original facing survives the conversation.
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1597, "王姬出宮多日，引得主上十分擔憂！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1597, "好在現下王姬歸來，主上也才稍展歡顏。"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
