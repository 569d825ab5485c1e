/*
 * Stores the NPC's facing, plays one line for speaker 1216 chosen by flag 1953, then sets turn
 * speed and turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1216 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Same flag tested both ways, so exactly one line plays.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1216, "我等在此護衛殷侯大人。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1216, "#鳳公子能為國君效力，昔日的子囂大師也已歸來，真是商國之喜。"));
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
