/*
 * Scripts a fight the player wins: after ProcessWin and a one-second wait, the coroutine checks
 * units (1, 1) to (1, 3) every frame. It plays motion 613 on each dead one, and once all three are
 * dead it suspends the fight, awaits unit 2's bubble and calls Win(true).
 */
using System.Collections;
using UnityEngine;

public class FS197 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // These PlayMotion calls repeat every frame while a unit stays dead, until the loop
            // breaks.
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
                FightTalk.Suspend();

                // 浪子03 - 可惡
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(2, "可惡......"));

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
