/*
 * Runs a scripted fight with a fixed outcome: after FixedLose and a one-second wait, it polls each
 * frame until unit (0, 1) dies or unit (1, 1) is at 50000 HP or less. The death branch plays
 * motions on unit (0, 1), then a talk message and a bubble from unit 1. The HP branch shows the
 * bubble first, then sets unit (0, 1) to 1 HP and plays its motions. Both end in FightTalk.Lose.
 */
using System.Collections;
using UnityEngine;

public class FS672 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.FixedLose();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            if (FightTalk.IsDead(0, 1))
            {
                // 玩家輸了
                FightTalk.Suspend();

                // 闔難尊者 - 死亡
                FightTalk.PlayMotion(0, 1, 609);
                yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 609));
                FightTalk.PlayMotion(0, 1, 610);

                // 商少陽 - 可惡！想不到天脈的力量這麼強大。
                yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "可惡！想不到天脈的力量這麼強大。"));
                // The talk message is closed after it has been awaited and before the bubble that
                // follows.
                FightTalk.CloseTalkMsg();

                // 商少陽 - 大開殺戒了
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "哈！哈！哈！絕對沒有人可以阻止我......"));

                FightTalk.Lose();
                break;
            }
            else if (FightTalk.GetHP(1, 1) <= 50000)
            {
                // 玩家贏了

                FightTalk.Suspend();

                // 大開殺戒了
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "哈！哈！哈！絕對沒有人可以阻止我......"));

                // 闔難尊者 - 死亡
                FightTalk.SetHP(0, 1, 1);
                // Runs after SetHP, so unit (0, 1) is at 1 HP when motions 609 and 610 play.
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
