/*
 * Speaker 1576 shows one awaited line; the NPC's direction is then set back to the value read
 * before the message, using turn speed 300.
 */
using UnityEngine;
using System.Collections;

public class Talk1576 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		int ID = GameTalk.GetNpcID ();
		float npcdir = GameTalk.GetRoleDir (ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1576, "此乃天子居所，貴客請自重，切勿失禮。"));
		GameTalk.SetRoleDirSpeed (300f);
		GameTalk.SetRoleDir (ID, npcdir, 0, 0);
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
