/*
 * Reads the NPC's current facing, plays one of two lines chosen by flag 1953, then turns the NPC
 * back to that stored direction before ending the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1212 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // The if and else-if test the same flag both ways, so exactly one line plays.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1212, "此乃朝歌宮殿。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1212, "#鳳公子，您為復國大業盡心盡力，殷侯大人一定會好好犒賞您的。"));
        }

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
