/*
 * Chooses one of three lines for the NPC from two game flags and waits for it to finish, then
 * restores the NPC's earlier facing and ends the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk588 : MonoBehaviour {
    public Talk588() {
    }
    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Flag 1802 is checked first, so its line is shown even when flag 1455 is also set.
        if (GameTalk.GetFlag(1802))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg (588, "#鳳公子，鳳大夫回來了嗎？"));
        }
        else
        {
            if (GameTalk.GetFlag(1455))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg (588, "#鳳公子，恭喜您，鳳大夫是個大好人，他一定會平安歸來的。"));
            }
            else
            {
                // Used only when neither flag is set.
                yield return StartCoroutine(GameTalk.WaitTalkMsg (588, "#鳳公子……"));
            }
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
