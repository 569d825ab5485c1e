/*
 * A fight dialogue coroutine waits for round 2 and pauses the fight. It hides unit (1,1) for two
 * seconds, shows it again and sets its HP to 1. It then speaks a line chosen by HP and offers a
 * four-choice menu. The choice leads to a loss, a win, bubble lines or motions. Afterwards it
 * closes the dialogue and resumes the fight, while Stop ends every coroutine started on this
 * component.
 */
using UnityEngine;
using System.Collections;

public class FS001 : MonoBehaviour {

    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(FightTalk.WaitRound(2));

        FightTalk.Suspend();
        FightTalk.Hide(1, 1);
        yield return StartCoroutine(FightTalk.WaitTime(2.0f));
        FightTalk.Show(1, 1);
        FightTalk.SetHP(1, 1, 1);
        // HP was just set to 1, so this branch runs unless SetHP or GetHP alter the value.
        if (FightTalk.GetHP(1, 1) <= 1)
        {
            // 大戰士被打敗時
            yield return StartCoroutine(FightTalk.WaitTalkMsg(2151, "哈哈，可惡的人類，竟然如此厲害!!"));
        }
        else
        {
            yield return StartCoroutine(FightTalk.WaitTalkMsg(2151, "哈哈，可惡的人類，要投降了嗎?"));
            yield return StartCoroutine(FightTalk.WaitTalkMsg(1, "臭妖怪!!"));
        }

        GameTalk.SetTalkSelectText(1, "1.是，我輸了");
        GameTalk.SetTalkSelectText(2, "2.不，我贏了");
        GameTalk.SetTalkSelectText(3, "3.泡泡框");
        GameTalk.SetTalkSelectText(4, "4.動作");
        yield return StartCoroutine(FightTalk.ShowTalkSelectMenu("要投降了嗎？"));
        // The ID is read only after the menu coroutine ends, and any value other than 1, 2 or 3
        // falls to the motion branch.
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)        // 投降
        {
            FightTalk.Lose();
        }
        else if (select == 2)   // 攜帶武功
        {
            FightTalk.Win(true);
        }
        else if (select == 3)   // 泡泡框
        {
            yield return StartCoroutine(FightTalk.WaitBubbleMsg(1, "你想幹麻?"));
            yield return StartCoroutine(FightTalk.WaitBubbleMsg(2, "別作夢了!!"));
        }
        else                   // 動作
        {
            FightTalk.PlayMotion(0, 1, 607);
            // The second motion starts only after the first has finished playing.
            yield return StartCoroutine(FightTalk.WaitPlayMotion(0, 1, 607));
            FightTalk.PlayMotion(0, 1, 608);
        }

        // Every branch reaches this point, so the dialogue closes and the fight resumes even after
        // Lose or Win.
        FightTalk.CloseTalkMsg();
        FightTalk.Resume();

        yield return null;
    }

    public void Stop()
    {
        StopAllCoroutines();
    }
}
