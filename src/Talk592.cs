/*
 * Picks one of two lines depending on flag 1455 and waits for it to finish, then restores the
 * NPC's original facing and closes the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk592 : MonoBehaviour {
    public Talk592() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // The test is negated, so an unset flag takes the first branch and a set flag takes the
        // second.
        if (!GameTalk.GetFlag(1455))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg (592, "#鳳公子……"));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg (592, "盼神靈保佑鳳大夫平安歸來……"));
        }

        GameTalk.SetRoleDirSpeed(300.0f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);

		yield return null;
    }
    public IEnumerator DoRangeTalk() {
		yield return null;
    }
}
