/*
 * Runs message 590 for the current NPC, then puts the NPC back to its starting direction at turn
 * speed 300 and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk590 : MonoBehaviour {
    public Talk590() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (590, "公子……"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
