/*
 * Runs talk 1596, a single line, then restores the NPC's earlier facing and ends talk mode.
 */
using UnityEngine;
using System.Collections;

public class Talk1596 : MonoBehaviour {
// 宮女一[緋雲]：
// 貴客來此，多受怠慢，婢子們失禮了！〈20〉
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);		
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine (GameTalk.WaitTalkMsg (1596, "貴客來此，多受怠慢，婢子們失禮了！"));
		GameTalk.SetRoleDirSpeed( 300f);	
		GameTalk.SetRoleDir( ID, npcdir, 0, 0 );		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	
	
	/// <summary>
	/// Only yields a single null and then ends.
	/// </summary>
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
