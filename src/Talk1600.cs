/*
 * Runs talk 1600: two sequential lines, then the NPC facing read at the start is set back and talk
 * mode ends.
 */
using UnityEngine;
using System.Collections;

public class Talk1600 : MonoBehaviour {
// 宮女一[緋雲]：
// 王姬出宮多日，令主上煩心不已！〈110〉
// 宮女二[緋羽]：
// 近日王姬歸來，主上的眉頭才解開不少。〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1600, "王姬出宮多日，令主上煩心不已！"));
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1600, "近日王姬歸來，主上的眉頭才解開不少。"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		// A last yield of null after talk mode ends, one more frame before the coroutine finishes.
		yield return null;
	}
	
	
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
