/*
 * Shows message 591 for the NPC currently in conversation and, once it finishes, resets that NPC's
 * facing and ends the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk591 : MonoBehaviour {
    public Talk591() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        // Execution pauses here until the nested message coroutine is done.
        yield return StartCoroutine(GameTalk.WaitTalkMsg (591, "請問有何吩咐？"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
