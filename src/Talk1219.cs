/*
 * Stores the NPC's facing, plays one line for speaker 1219 chosen by flag 1953, then sets turn
 * speed and turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1219 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Same flag tested both ways, so exactly one line plays.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1219, "我跟幾位姊妹，都是打小就來了這朝歌宮裡的。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1219, "原來，您是商國的一大功臣，奴婢失禮了。"));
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
