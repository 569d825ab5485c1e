/*
 * Stores the NPC's facing, plays two lines in sequence for speaker 1223 from one of two sets
 * chosen by flag 1953, then turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1223 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Same flag tested both ways, so exactly one pair of lines plays.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1223, "我們打小就進宮……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1223, "姊妹們都想出宮去看看……"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1223, "我從未想過出宮這件事……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1223, "在宮裡很好，我不敢出宮去……"));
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
