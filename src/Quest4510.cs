/*
 * Runs quest 4510 at a statue. GiveQuest adds the quest as soon as the talk opens, with no menu or
 * choice, and then unhides roles 6501 to 6505 and turns their colliders back on. RunQuest replays
 * the statue's cryptic exchange, and ReportQuest calls AddFlyPet2 before finishing the quest. Each
 * coroutine is bracketed by StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;
//ID:4510
//NAME:阜東大人
public class Quest4510 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // The quest is added unconditionally, before any line is spoken, so a player reaching this
        // coroutine always receives it.
        GameTalk.AddQuest(4510);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "……"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "這雕像叫「阜東大人」，為甚麼呢？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "……得阜東令……號令阜東！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "？！"));

        // Each of the five roles gets HideRole(id, false) paired with SetNoCollider(id, false).
        // The pairs run only after the last line has been waited on.
        GameTalk.HideRole(6501, false);
        GameTalk.SetNoCollider(6501, false);

        GameTalk.HideRole(6502, false);
        GameTalk.SetNoCollider(6502, false);

        GameTalk.HideRole(6503, false);
        GameTalk.SetNoCollider(6503, false);

        GameTalk.HideRole(6504, false);
        GameTalk.SetNoCollider(6504, false);

        GameTalk.HideRole(6505, false);
        GameTalk.SetNoCollider(6505, false);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "這雕像叫「阜東大人」，不知道是為甚麼要叫這名字？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "……得阜東令……號令阜東！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "？！"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "年輕人～不錯喔！找得很辛苦吧？！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(GameTalk.PLAYER, "雕像說話了？難道他也是鬼神？"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2510, "……"));

        // The reward call comes before FinishQuest.
        GameTalk.AddFlyPet2();
        GameTalk.FinishQuest(4510);

        GameTalk.StartTalk(false);
        yield return null;
    }
}
