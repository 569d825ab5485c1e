/*
 * Drives one character's scripted scenes as Unity coroutines. DoTalk plays a one-time
 * conversation, adds that character to the party and may finish mission 9071. CME210009 plays
 * story ME210009 and can chain into CME210010, which plays story ME210010. The methods share flags
 * 1805, 1806 and 1807 through GameTalk, and either route can set 1807 and finish mission 9071.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk103 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        // This is paired with StartTalk(false) at the end of the method, which runs whether or not
        // the scene below plays.
        GameTalk.StartTalk(true);

        // The scene needs 1804 set with 1806 and 1807 both clear. Because 1806 is set before
        // anything else, a second talk skips straight to StartTalk(false).
        if (GameTalk.GetFlag(1804) && !GameTalk.GetFlag(1807) && !GameTalk.GetFlag(1806))
        {
            GameTalk.FlagON(1806);

            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "#鳳公子，您早！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "#鳳公子……不知您心情有平復些了嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……謝謝妳，#蓉#霜姑娘。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我已重新振作起來了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "接下來，我打算投效殷侯大人麾下，參與即將發生的抗周戰爭！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我所要走的路，與妳可能並不相干……所以我也並不希望讓妳捲入其中。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "若妳想帶回那些銅鼎，我可把它們歸還給妳。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "憑我一人……是無法帶回銅鼎的……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，說得也是……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳必須帶著煉妖壺，才能帶走它們。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "但接下來我對抗周人，還需要煉妖壺的力量，暫時也無法出借給妳……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那我與妳約定，等戰事結束之後，我便將煉妖壺借給妳，好讓妳帶銅鼎返回故鄉去。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "謝謝你，#鳳公子……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "但是……如今我有些顧慮……不願輕率把它們帶回故鄉去……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃？這是為什麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳不是一直很希望把這些被改鑄為鼎的銅人像，帶回蜀國去？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "#迦#蘭多和戰甲師們……都曾警告我……說銅鼎內力量……曾毀滅過我們國家……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "我……擔心……那並非故意欺瞞我的話……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "所以……若是可以……請讓我再協助#鳳公子吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "我也想……報答您多次救命之恩！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "#蓉#霜姑娘……接下來我要面對的敵人，可是握有紫晶石與兩座銅鼎的周人！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳繼續跟隨我，很可能會害妳平白送命啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "我不在意……#鳳公子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "若非你多次救我……我也早應該已死去了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "也許我力量並不強……但多多少少能幫上#鳳公子一些忙……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "我不願意因為危險……就一走了之……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "如此……哥哥在地下……是會責備我的……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是嗎……既然如此，那先謝謝#蓉#霜姑娘了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我要去覲見殷侯，妳要一起來嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "好的……#鳳公子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(4, "謝謝你……願意繼續接納我……"));

            // The message box is closed before the fade, so role 103 is moved below with no
            // message open.
            GameTalk.CloseTalkMsg();

            // Role 103 is moved to map 9001 with a y of -100 between the fade to 1 and the fade
            // back to 0, each over 0.5.
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            GameTalk.ChangeRoleMap(103, 9001, 0f, -100f, 0f, 0f);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

            GameTalk.AddPartner(4, true);

            // 達成任務
            if (GameTalk.GetFlag(1805) && GameTalk.GetFlag(1806) && !GameTalk.GetFlag(1807))
            {
                // 1806 was set on entry and 1807 was clear then, so completion here turns on 1805.
                // Setting 1807 keeps this block from running again.
                GameTalk.FlagON(1807);
                GameTalk.FinishMission(9071);
                GameTalk.ShowMissionMsg(9072);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator CME210009()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));

        GameTalk.HidePlayer(true);

        GameTalk.FlagON(1806);
        GameTalk.HideRole(103, true);
        GameTalk.SetNoCollider(103, true);

        GameTalk.PlayStory(9001, "ME210009");
        // This is awaited so that the flag check below sees the state after the story has ended.
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

        // 隨後檢查兩人相逢，開啟後續劇本
        if (GameTalk.GetFlag(1805) && GameTalk.GetFlag(1806))
        {
            // 1806 was set just above, so this branch turns on 1805. Roles 103 and 102 are moved
            // to map 9001 at y -100, and no fade back to 0 is awaited before CME210010 starts.
            GameTalk.ChangeRoleMap(103, 9001, 0f, -100f, 0f, 0f);
            GameTalk.ChangeRoleMap(102, 9001, 0f, -100f, 0f, 0f);

            yield return StartCoroutine(CME210010());
        }
        else
        {
            // On this path role 103 stays hidden with its collider off; only the player is shown
            // again and the fade is reversed.
            GameTalk.HidePlayer(false);

            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        }
    }

    public IEnumerator CME210010()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(true);

        // Unlike DoTalk, no ShowMissionMsg(9072) follows FinishMission(9071) here.
        GameTalk.FlagON(1807);
        GameTalk.FinishMission(9071);

        GameTalk.PlayStory(9001, "ME210010");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

        // After the story ends, the player is locked, shown again and moved as role -1 to map 9001
        // with 82, 0.1, -30.5 and 180. This method awaits no fade back to 0.
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);

        GameTalk.ChangeRoleMap(-1, 9001, 82f, 0.1f, -30.5f, 180f);
    }

    /// <summary>
    /// Yields one frame and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
