/*
 * Scripts a fight the player wins against six enemies: after ProcessWin and a one-second wait, it
 * polls each frame until units (1, 1) to (1, 6) are all dead, then shows unit 6's line and calls
 * Win(true).
 */
using System.Collections;
using UnityEngine;

public class FS338 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // Only unit (1, 6) gets motion 613, though all six must be dead to finish.
            if (FightTalk.IsDead(1, 6))
            {
                FightTalk.PlayMotion(1, 6, 613);
            }

            if (FightTalk.IsDead(1, 1) && FightTalk.IsDead(1, 2) && FightTalk.IsDead(1, 3) && FightTalk.IsDead(1, 4) && FightTalk.IsDead(1, 5) && FightTalk.IsDead(1, 6))
            {
                FightTalk.Suspend();

                // 紈絝子弟3 - 你們好大的膽子！居然敢打傷本公子......
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(6, "你們好大的膽子！居然敢打傷本公子......"));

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
