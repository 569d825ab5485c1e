/*
 * Stores the NPC's facing, then plays two lines or one line for speaker 1229 depending on flag
 * 1953, and turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1229 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Flag 1953 unset plays two lines in order; set plays one; exactly one branch runs.
        if (!GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1229, "這祭壇已建成許多年了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1229, "自遷都以來，王室向來是在此地向上天祭祀的。"));
        }
        else if (GameTalk.GetFlag(1953))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1229, "我想永遠守護在祭壇之側，我當初該去當貞人的。"));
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
