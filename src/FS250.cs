/*
 * Scripts a fight the player wins: after ProcessWin and a one-second wait, each frame plays motion
 * 613 on whichever of units (1, 1) to (1, 3) are dead. Once all three are dead it suspends the
 * fight, shows unit 2's closing line and calls Win(true).
 */
using System.Collections;
using UnityEngine;

public class FS250 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            if (FightTalk.IsDead(1, 1))
            {
                FightTalk.PlayMotion(1, 1, 613);
            }
            if (FightTalk.IsDead(1, 2))
            {
                FightTalk.PlayMotion(1, 2, 613);
            }
            if (FightTalk.IsDead(1, 3))
            {
                FightTalk.PlayMotion(1, 3, 613);
            }

            if (FightTalk.IsDead(1, 1) && FightTalk.IsDead(1, 2) && FightTalk.IsDead(1, 3))
            {
                // Motion 608 on unit (1, 2) is started without being awaited, so it plays while
                // the bubble from unit 2 is awaited.
                FightTalk.Suspend();

                // 右手側小怪3
                FightTalk.PlayMotion(1, 2, 608);

                // 烏鴉 - 這群半路殺出的煞星
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(2, "這群半路殺出的煞星...實力還真強....."));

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
