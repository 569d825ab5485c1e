/*
 * Runs talk 1602 with two lines shown in turn, then restores the NPC's facing and leaves talk
 * mode.
 */
using UnityEngine;
using System.Collections;

public class Talk1602 : MonoBehaviour {
// 宮女一[緋云]：
// 主上為國為民，終日辛勞！ 〈110〉
// 宮女二[緋雨]：
// 我周國有主上當政，真是祖先庇佑。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		// Saved before the lines and passed back to SetRoleDir once they end.
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1602, "主上為國為民，終日辛勞！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1602, "我周國有主上當政，真是祖先庇佑。"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
