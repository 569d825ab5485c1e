/*
 * Makes the NPC being talked to, whose id is read with GetNpcID, say two fixed lines. Afterwards
 * it writes back the facing read before the lines, at turn speed 300.
 */
using UnityEngine;
using System.Collections;

public class Talk1522 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        int ID = GameTalk.GetNpcID();
        float npcdir = GameTalk.GetRoleDir(ID);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(ID, "此乃宮門禁地。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(ID, "閒雜人等速速離去。"));

        GameTalk.SetRoleDirSpeed(300f);
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);
        GameTalk.StartTalk(false);
        yield return null;
        yield break;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
