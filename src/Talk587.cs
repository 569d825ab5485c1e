/*
 * Shows message 587 for the NPC being talked to and waits until it completes, then resets that
 * NPC's facing and ends the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk587 : MonoBehaviour {
    public Talk587() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (587, "希望鳳大夫平安無事，重返奄國……"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		// Has no range behaviour and finishes after a single yield.
		yield return null;
    }
}
