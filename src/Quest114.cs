/*
 * Quest 114 talk coroutines that mirror Quest113. Running and reporting play the same seven-line
 * exchange and set flag 3132. They finish quest 114 alone unless flag 3131 is set too; in that
 * case they close the message box and run CME23007 instead. That cutscene fades, hides the player,
 * plays story ME23007 and waits for it. It then finishes both quests 113 and 114, places role -1
 * on map 1002 and fades back. Giving only opens and closes a talk session.
 */
using System.Collections;
using UnityEngine;

public class Quest114 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);
        GameTalk.FlagON(3132);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "侍書，傅大夫在嗎？我有很重要的事要找傅大夫幫忙！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家主人……我家主人……出門遠遊，不知何時回來！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "那傅大哥呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家公子……我家公子……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "#鳳公子，您別再問了！公子給我家大夫訓斥了一頓，現在也不許他外出，把他看得可緊了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家大夫已經明擺著說了不見您，您就別叫我們難作了吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));

        // When Quest113's dialogue has already set 3131, this run starts the shared cutscene
        // instead of finishing quest 114 by itself.
        if (GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
        {
            GameTalk.CloseTalkMsg();

            yield return StartCoroutine(CME23007());
        }
        else
            GameTalk.FinishQuest(114);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        GameTalk.FlagON(3132);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "侍書，傅大夫在嗎？我有很重要的事要找傅大夫幫忙！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家主人……我家主人……出門遠遊，不知何時回來！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "那傅大哥呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家公子……我家公子……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "#鳳公子，您別再問了！公子給我家大夫訓斥了一頓，現在也不許他外出，把他看得可緊了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(512, "我家大夫已經明擺著說了不見您，您就別叫我們難作了吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));

        if (GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
        {
            GameTalk.CloseTalkMsg();

            yield return StartCoroutine(CME23007());
        }
        else
            GameTalk.FinishQuest(114);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator CME23007()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(true);
        GameTalk.FlagON(1454);

        GameTalk.FinishMission(9040);
        GameTalk.PlayStory(1002, "ME23007");
        // Waits for the story to end before locking the player and finishing quests, so those
        // steps never run during playback.
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        // Finishes 113 as well as 114, because this point is reached only when both flags are set.
        GameTalk.FinishQuest(113);
        GameTalk.FinishQuest(114);

        GameTalk.HidePlayer(false);
        // Moves role -1 to map 1002, the same id given to PlayStory.
        GameTalk.ChangeRoleMap(-1, 1002, 65f, 0f, -95f, 180f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9041);
    }
}
