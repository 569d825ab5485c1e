/*
 * Runs the talk script for a locked object that opens only once flag 6360 is on. When it opens,
 * character 2306 takes the place, position and facing of role 6188, a dialogue plays, and a
 * two-choice menu follows. DoTalk only waits on Quest, and Quest keeps every step between
 * StartTalk(true) and StartTalk(false). The answer is saved as flag 7155 or 7156. Those flags, not
 * the local selection, pick the closing fade sequence, and either one marks the object to be
 * disabled after the talk.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4501 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        // del records whether the object should be disabled, and it is acted on only after
        // StartTalk(false).
        bool del = false;
        // The NPC id is read first so that the same object can be disabled at the very end.
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(6360))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開。似乎要找到方法才可以打開……"));
        }
        else if (GameTalk.GetFlag(6360))
        {
            if (!GameTalk.GetFlag(7988)) GameTalk.FlagON(7988);
            float x, y, z;
            // The position and facing of 6188 are copied before it is hidden, so 2306 appears
            // exactly in its place in map 1000.
            GameTalk.GetRolePos(6188, out x, out y, out z);
            float dir = GameTalk.GetRoleDir(6188);
            GameTalk.HideRole(6188, true);
            GameTalk.ChangeRoleMap(2306, 1000, x, y, z, dir);
            // The half-second wait comes after the map change and before 2306 is turned to
            // direction 180.
            yield return StartCoroutine(GameTalk.WaitTime(0.5f));
            GameTalk.FaceRoleDir(2306, -1, 180, 0, 0);
            GameTalk.FlagON(7154);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "您真厲害，小生躲藏在蛋中，也沒能逃過尊駕的利眼。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你是哪位？？？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "小生認得尊駕您，您卻認不得小生，這不是太教小生心灰意冷？還是說，得怪您眼拙？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喂！你怎麼出口傷人啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "無妨，我不與您計較。既然讓尊駕發現了小生蹤跡，就請您幫小生達成小生的心願吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "等等！我為什麼要答應你啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "因為尊駕跟小生本應是舊識，您卻不認得小生我，這算是對我的賠禮。"));
            GameTalk.SetTalkSelectText(1, "好吧！");
            GameTalk.SetTalkSelectText(2, "本公子現在沒空。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否要幫[雲端旅人]林子安完成他的心願？"));
            // Selection 1 sets 7155 and selection 2 sets 7156. Any other id sets neither, so both
            // fade branches are skipped and del stays false.
            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                GameTalk.FlagON(7155);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "好！不愧是這一代的主角，小生在星火工作室恭候大駕。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "喂！等等！"));
                GameTalk.CloseTalkMsg();
            }
            else if (select == 2)
            {
                GameTalk.FlagON(7156);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "唉呀，你比起賽特、靖仇他們，可沒人情味得多了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2306, "看在您貴為主角的份上，我不生您氣，等您改變心意了，就來星火工作室找我吧。"));
                GameTalk.CloseTalkMsg();
            }
            // The test reads the saved flags, not select. So if 7155 is already on from an earlier
            // run, this branch runs whatever was chosen this time.
            if (GameTalk.GetFlag(7155))
            {
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                // Both answers send 2306 to map 28002 at the origin and show 2501 with its
                // collider on. The two paths differ only in the closing line.
                GameTalk.ChangeRoleMap(2306, 28002, 0, 0, 0, 0);
                GameTalk.HideRole(2501, false);
                GameTalk.SetNoCollider(2501, false);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 2f));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……怎麼什麼都還沒講就這樣跑了，還是去星火工作室找他吧！"));
                del = true;
            }
            else if (GameTalk.GetFlag(7156))
            {
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                GameTalk.ChangeRoleMap(2306, 28002, 0, 0, 0, 0);
                GameTalk.HideRole(2501, false);
                GameTalk.SetNoCollider(2501, false);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 2f));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……有空的話再去星火工作室找他好了。"));
                del = true;
            }
            // LorreRel.EggKing is called while flag 7601 is off, whichever answer was given or if
            // none was.
            if (!GameTalk.GetFlag(7601))
            {
                LorreRel.EggKing();
            }
        }
        GameTalk.StartTalk(false);
        // The disable comes after StartTalk(false), so the talk state is already closed when the
        // object goes.
        if (del) GameTalk.DisableRole(ID, true);
        yield return null;
    }
}
