/*
 * Runs talk 1598, playing its two lines in sequence inside StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1598 : MonoBehaviour {
// 宮女二[緋羽]：
// 王姬遠遊未返，主上不知有多擔心哪！〈110〉
// 宮女一[緋雲]：
// 沒想到王姬歸來之後，又平白生出好多事來，主上似乎又更煩憂了。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1598, "王姬遠遊未返，主上不知有多擔心哪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1598, "沒想到王姬歸來之後，又平白生出好多事來，主上似乎又更煩憂了。"));
		// Speed is set first, ahead of the SetRoleDir call that reapplies the saved facing.
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
