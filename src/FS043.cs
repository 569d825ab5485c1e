/*
 * Calls ProcessWin, waits a second, then polls each frame until unit (1,1) is dead. It then
 * suspends the fight, plays a motion, shows a bubble and makes the unit escape. Finally it shows a
 * talk line, closes the dialogue and wins.
 */
using UnityEngine;
using System.Collections;

public class FS043 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            if (FightTalk.IsDead(1, 1))
            {
                FightTalk.Suspend();
                FightTalk.PlayMotion(1, 1, 617);
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "......（低鳴）"));
                // The escape happens only after the bubble finishes and before the talk line.
                FightTalk.Escape(1, 1);
                yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "什麼！居然逃跑了......"));
                FightTalk.CloseTalkMsg();
                FightTalk.Win(true);
                break;
            }
            yield return null;
        }

        yield return null;
    }

    public void Stop()
    {
        StopAllCoroutines();
    }
}
