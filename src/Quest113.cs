/*
 * Quest 113 talk coroutines in which running and reporting play the same exchange. Both set flag
 * 3131 and show four lines. They then finish quest 113 alone, or, when flag 3132 is also set, hand
 * off to the CME23007 cutscene, which finishes quests 113 and 114 together and moves the player.
 * Giving only opens and closes a talk session. CME23007 matches the one in Quest114, so either
 * quest can start it.
 */
using System.Collections;
using UnityEngine;

public class Quest113 : MonoBehaviour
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

        GameTalk.FlagON(3131);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "順順，你家主人在哪？我有很重要的事要找他幫忙！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "我家主人說如果#鳳公子來找……就說身體不適不見客，不對，是說他不在！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "對，我家主人不在！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（這明擺著就是不願幫忙，虧我阿父跟他多年的交情……竟然不幫忙……真是毫無道義！）"));


        // 3131 was just set, so this test really waits on 3132, which Quest114 sets in its own
        // dialogue.
        if (GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
        {
            // Closes the last dialogue line before the cutscene starts.
            GameTalk.CloseTalkMsg();

            yield return StartCoroutine(CME23007());
        }
        else
            GameTalk.FinishQuest(113);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);

        GameTalk.FlagON(3131);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "順順，你家主人在哪？我有很重要的事要找他幫忙！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "我家主人說如果#鳳公子來找……就說身體不適不見客，不對，是說他不在！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(583, "對，我家主人不在！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（這明擺著就是不願幫忙，虧我阿父跟他多年的交情……竟然不幫忙……真是毫無道義！）"));

        if (GameTalk.GetFlag(3131) && GameTalk.GetFlag(3132))
        {
            GameTalk.CloseTalkMsg();

            yield return StartCoroutine(CME23007());
        }
        else
            GameTalk.FinishQuest(113);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator CME23007()
    {
        // The fade uses 1f here and 0f at the end, so hiding the player, the story and the map
        // move all happen between the two calls.
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(true);
        GameTalk.FlagON(1454);

        GameTalk.FinishMission(9040);
        GameTalk.PlayStory(1002, "ME23007");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.FinishQuest(113);
        GameTalk.FinishQuest(114);

        GameTalk.HidePlayer(false);
        GameTalk.ChangeRoleMap(-1, 1002, 65f, 0f, -95f, 180f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9041);
    }
}
