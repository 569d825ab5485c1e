/*
 * Shows message 594 for the NPC being spoken to and waits until it completes, then restores that
 * NPC's starting facing and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk594 : MonoBehaviour {
    public Talk594() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (594, "奴婢給#鳳公子請安。"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		// Final yield, reached only after the talk has been closed.
		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
