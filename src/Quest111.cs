/*
 * Quest 111 talk coroutines: giving and running only open and close a talk session; reporting sets
 * flag 3009, finishes quest 111 and then disables the NPC it talked to.
 */
using System.Collections;
using UnityEngine;

public class Quest111 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        bool del = false;
        int ID = GameTalk.GetNpcID();
        del = true;

        GameTalk.FlagON(3009);
        // Passes only once 3008 and 3010 are also set; then mission 9028 finishes and 9029 is
        // shown.
        if (GameTalk.GetFlag(3008) && GameTalk.GetFlag(3009) && GameTalk.GetFlag(3010))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有這些應該夠了，快把它們拿去給玉寶吧！"));
            GameTalk.FinishMission(9028);
            GameTalk.ShowMissionMsg(9029);
        }

        GameTalk.FinishQuest(111);

        GameTalk.StartTalk(false);

        if (del)
            GameTalk.DisableRole(ID, true);

        yield return null;
    }
}
