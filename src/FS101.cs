/*
 * After ProcessWin and a one-second wait, polls two units each frame and plays a motion for each
 * one that is dead. Once both are dead, it suspends the fight, shows and closes a talk line, shows
 * a bubble and declares a win.
 */
using UnityEngine;
using System.Collections;

public class FS101 : MonoBehaviour {

    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // While this unit is dead and the other still lives, PlayMotion is called again on
            // every frame, not just once.
            if (FightTalk.IsDead(1, 1))
            {
                FightTalk.PlayMotion(1, 1, 617);
            }

            if (FightTalk.IsDead(1, 2))
            {
                FightTalk.PlayMotion(1, 2, 613);
            }

            // This is checked after the per-unit motions, so on the frame both units are dead,
            // both motions start before the dialogue.
            if (FightTalk.IsDead(1, 1) && FightTalk.IsDead(1, 2))
            {
                FightTalk.Suspend();

                yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "還有誰想打，儘管一起來！"));

                FightTalk.CloseTalkMsg();

                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "可惡！你竟敢打傷周兵......"));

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
