/*
 * Runs talk 1595 with two lines shown one after another, bracketed by StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1595 : MonoBehaviour {
// 宮女二[緋羽]：
// 王姬出宮多日，累得我們受主上責怪！〈110〉
// 宮女一[緋雲]：
// 可等王姬歸來，主上也沒給我們甚麼好臉色呢。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1595, "王姬出宮多日，累得我們受主上責怪！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1595, "可等王姬歸來，主上也沒給我們甚麼好臉色呢。"));
		// The facing saved at the start is reapplied at a turn speed of 300 before talk mode
		// closes.
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
