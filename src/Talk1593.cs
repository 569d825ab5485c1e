/*
 * Speaker 1593 shows two awaited lines in order. The NPC's direction, read before them, is then
 * restored with turn speed 300 before the talk closes.
 */
using UnityEngine;
using System.Collections;

public class Talk1593 : MonoBehaviour {
	public IEnumerator DoTalk () {
		GameTalk.StartTalk (true); 
		int ID = GameTalk.GetNpcID ();
		float npcdir = GameTalk.GetRoleDir (ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1593, "王姬出宮多日，其實是為了見自己的未婚夫姜契公子一面，想看看他的模樣！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1593, "可聽說他們後來不歡而散，姜契公子也就此身亡，不知被何人所殺？"));
		GameTalk.SetRoleDirSpeed (300f);
		GameTalk.SetRoleDir (ID, npcdir, 0, 0);
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk () {
		yield return null;
	}	
}
