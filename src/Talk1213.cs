/*
 * Stores the NPC's facing, plays one line for speaker 1213 picked by flag 1953, and turns the NPC
 * back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1213 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1213, "此乃朝歌宮殿。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1213, "#鳳公子，恭喜您。"));
        }

        // Turn speed is set ahead of the SetRoleDir call that follows.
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
