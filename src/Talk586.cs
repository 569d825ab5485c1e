/*
 * Runs one NPC message as a coroutine, then turns the NPC back to the direction it had before the
 * message.
 */
using UnityEngine;
using System.Collections;

public class Talk586 : MonoBehaviour {
    public Talk586() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        // Captured before the message so it can be set back afterwards.
        float npcdir = GameTalk.GetRoleDir(ID);
        yield return StartCoroutine(GameTalk.WaitTalkMsg (586, "#鳳公子好。"));
        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
