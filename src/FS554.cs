/*
 * Runs a scripted fight with a fixed outcome: after FixedLose and a one-second wait, it polls each
 * frame until unit (0, 1) dies or unit (1, 1) drops to 30000 HP or less. Both branches suspend the
 * fight and show the same bubble from unit 1. They play motion 609, then 610, on unit (0, 1), and
 * call FightTalk.Lose.
 */
using System.Collections;
using UnityEngine;

public class FS554 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.FixedLose();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // Death is checked first, so it wins over the HP threshold when both hold in one
            // frame.
            if (FightTalk.IsDead(0, 1))
            {
                // 玩家輸了
                FightTalk.Suspend();

                // 浪子04/浪子05 死亡
                FightTalk.PlayMotion(0, 1, 609);
                yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 609));
                FightTalk.PlayMotion(0, 1, 610);

                // 太古異蟲 - 吼
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "吼..."));

                FightTalk.Lose();
                break;
            }
            else if (FightTalk.GetHP(1, 1) <= 30000)
            {
                // 玩家贏了

                FightTalk.Suspend();

                // 太古異蟲 - 吼
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "吼..."));

                // Unit (0, 1) was not dead at the check, so its HP is set to 1 before its motions
                // play.
                FightTalk.SetHP(0, 1, 1);

                // 浪子04/浪子05 死亡
                FightTalk.PlayMotion(0, 1, 609);
                yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 609));
                FightTalk.PlayMotion(0, 1, 610);

                FightTalk.Lose();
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
