/*
 * Stores the NPC's facing, plays a single fixed line for speaker 1224 with no flag checks, then
 * sets turn speed and turns the NPC back to that direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1224 : MonoBehaviour
{
	public IEnumerator DoTalk()
    {
		GameTalk.StartTalk(true);

		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(1224, "此乃朝歌宮殿。"));

		GameTalk.SetRoleDirSpeed(300f);
		GameTalk.SetRoleDir(ID, npcdir, 0, 0);
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
    {
		yield return null;
	}
}
