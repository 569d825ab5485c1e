/*
 * Plays message 589 as a blocking step inside the talk, then sets the NPC back to the direction
 * read at the start.
 */
using UnityEngine;
using System.Collections;

public class Talk589 : MonoBehaviour {
    public Talk589() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (589, "鳳大夫一定會安好無恙的，請您放心。"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        // Closes the talk that StartTalk(true) opened at the start.
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
