/*
 * Displays message 593 for the current NPC and waits for it, then turns the NPC back to its
 * earlier direction and ends the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk593 : MonoBehaviour {
    public Talk593() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (593, "婢子向您請安。"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		// Yields once and ends, with no range behaviour.
		yield return null;
    }
}
