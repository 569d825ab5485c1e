/*
 * Role 585 says one line, then returns to its saved pre-talk direction at speed 300; DoRangeTalk
 * only yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk585 : MonoBehaviour {
	
	public IEnumerator DoTalk()
	{
	    GameTalk.StartTalk(true);

		int ID = GameTalk.GetNpcID();
		// Saved before talking and restored by SetRoleDir once the line finishes.
		float npcdir = GameTalk.GetRoleDir(ID);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(585, "#鳳……#鳳公子。"));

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
