/*
 * Shows two lines from speaker 1548, chosen by flag 1808, then turns the NPC back to the direction
 * it had when the talk began.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1548 : MonoBehaviour  {

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The ID and facing are read before any line plays, so npcdir holds the direction from
        // before the dialogue.
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        if (GameTalk.GetFlag(1808) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1548, "欲進我周國國都，我以為皆須出示令牌。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1548, "若不防範於未然，豈不危險？"));
        }


        else if (GameTalk.GetFlag(1808) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1548, "我以為不出示令牌，不可進我周國國都。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1548, "不過主上以此舉擾民……暫不施行……"));
        }
        // The turn rate is set to 300 first, and then the saved direction is applied to the same
        // ID.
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
