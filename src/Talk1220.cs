/*
 * Stores the NPC's facing, plays one line for speaker 1220 chosen by flag 1953, then sets turn
 * speed and turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1220 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Same flag tested both ways, so exactly one line plays.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1220, "我是朝歌宮中的宮女。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1220, "原來，傳聞中的新大夫，就是您啊。"));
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
