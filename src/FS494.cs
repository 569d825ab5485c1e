/*
 * Runs a scripted fight with a fixed outcome: after FixedLose and a one-second wait, it polls each
 * frame until unit (0, 1) dies or unit (1, 1) falls to 20000 HP or less. Both branches suspend the
 * fight, show the same bubble from unit 1, play motions 609 then 610 on unit (0, 1) and call
 * FightTalk.Lose.
 */
using System.Collections;
using UnityEngine;

public class FS494 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.FixedLose();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // Checked before the HP threshold, so a death in the same frame takes this branch.
            if (FightTalk.IsDead(0, 1))
            {
                // 玩家輸了
                FightTalk.Suspend();

                //  毒蠱仙姑死亡
                FightTalk.PlayMotion(0, 1, 609);
                yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 609));
                FightTalk.PlayMotion(0, 1, 610);

                // 驚雷沈雨 - 還是放棄吧
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "你們與我實力差距太大，還是放棄吧！"));

                FightTalk.Lose();
                break;
            }
            else if (FightTalk.GetHP(1, 1) <= 20000)
            {
                // 玩家贏了

                FightTalk.Suspend();

                // 驚雷沈雨 - 還是放棄吧
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "你們與我實力差距太大，還是放棄吧！"));

                // Here the HP of unit (0, 1) is set to 1 only after the bubble has been awaited,
                // and before its motions start.
                FightTalk.SetHP(0, 1, 1);

                //  毒蠱仙姑死亡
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
