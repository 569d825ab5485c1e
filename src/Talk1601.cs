/*
 * Runs talk 1601: opens talk mode, plays two lines in order, reapplies the NPC's starting
 * direction at speed 300, and closes talk mode.
 */
using UnityEngine;
using System.Collections;

public class Talk1601 : MonoBehaviour {
// 宮女二[緋羽]：
// 主上為了天下人民，終日操煩，之前還要為王姬私自出宮一事擔心，真是太勞累了！〈110〉
// 宮女一[緋雲]：
// 若不是有姜元帥為主上解憂，主上可不知會操勞到何等地步？〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		// Each WaitTalkMsg runs as a nested coroutine, so the second line does not start until the
		// first one's coroutine ends.
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1601, "主上為了天下人民，終日操煩，之前還要為王姬私自出宮一事擔心，真是太勞累了！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1601, "若不是有姜元帥為主上解憂，主上可不知會操勞到何等地步？"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
