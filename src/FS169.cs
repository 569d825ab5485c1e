/*
 * Runs a scripted fight whose outcome is fixed: after FixedLose and a one-second wait, the
 * coroutine checks once per frame until unit (0, 1) is dead or unit (1, 1) is at 250000 HP or
 * less. Either way it suspends the fight, plays bubble text and motions, and ends with
 * FightTalk.Lose. Stop ends the script by stopping every coroutine this component started.
 */
using System.Collections;
using UnityEngine;

public class FS169 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.FixedLose();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // The death check comes first, so if both conditions hold in the same frame the death
            // branch runs.
            if (FightTalk.IsDead(0, 1))
            {
                // 玩家輸了
                FightTalk.Suspend();

                // 九州天狐死亡
                FightTalk.PlayMotion(0, 1, 609);
                // Motion 610 is started only after 609 has been awaited.
                yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 609));
                FightTalk.PlayMotion(0, 1, 610);

                // 蛇尾謀士 - 夠啦!
                FightTalk.PlayMotion(1, 1, 659); // 揮手
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "夠了！"));
                yield return StartCoroutine(FightTalk.WaitPlayMotion(1, 1, 659));

                FightTalk.Lose();
                break;
            }
            else if (FightTalk.GetHP(1, 1) <= 250000)
            {
                // 玩家贏了

                FightTalk.Suspend();

                // 防止出現飛天的九州天狐, 進入下一場戰鬥時改站姿
                FightTalk.PlayMotion(1, 1, 659); // 揮手
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "夠了！"));

                // Unit (0, 1) was not dead at the check, so its HP is forced to 1 before motions
                // 609 and 610 play on it.
                FightTalk.SetHP(0, 1, 1);

                yield return StartCoroutine(FightTalk.WaitPlayMotion(1, 1, 659));

                // 九州天狐死亡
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
