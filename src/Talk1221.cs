/*
 * Stores the NPC's facing, plays one line for speaker 1221 chosen by flags 1758 and 1951, then
 * turns the NPC back to the stored direction.
 */
using UnityEngine;
using System.Collections;

public class Talk1221 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        // Exactly one branch runs: 1758 unset gives the first line; 1758 set with 1951 unset gives
        // the second; 1951 set with 1758 set gives the third.
        if (!GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1221, "貴客來此，不知有何賜教？"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1221, "之前有位異國公子，風采真是過人。"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1221, "那位#迦#蘭多公子，還會回來朝歌嗎？"));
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
