/*
 * Speaker 1573 shows one line; the NPC's direction is then set back to the value read before the
 * message, with turn speed 300.
 */
using UnityEngine;
using System.Collections;

public class Talk1573 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		int ID = GameTalk.GetNpcID ();
		float npcdir = GameTalk.GetRoleDir (ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1573, "此是天子所居，不可失禮。"));
		GameTalk.SetRoleDirSpeed (300f);
		GameTalk.SetRoleDir (ID, npcdir, 0, 0);
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
