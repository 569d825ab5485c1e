/*
 * Calls ProcessWin, waits a second, then checks each frame until unit (1,1) is dead. At that point
 * it suspends the fight, plays two motions with a bubble and a talk line, closes the dialogue and
 * declares a win.
 */
using UnityEngine;
using System.Collections;

public class FS012 : MonoBehaviour {

    public IEnumerator DoTalk()
    {
        FightTalk.ProcessWin();

        yield return StartCoroutine(FightTalk.WaitTime(1.0f));

        while (true)
        {
            // Until the unit dies, yield return null repeats this check once per frame.
            if (FightTalk.IsDead(1, 1))
            {
                FightTalk.Suspend();
                FightTalk.PlayMotion(1, 1, 630);
                yield return StartCoroutine(FightTalk.WaitPlayMotion(1, 1, 630));
                // The follow-up motion starts only after the first motion has finished.
                FightTalk.PlayMotion(1, 1, 631);
                yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "好了！好了！小兄弟，我們停手吧！"));
                yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "不打了嗎？本公子還沒打過癮呢！"));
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
