/*
 * With quest 4520 held, sets flag 7984 if it is off, gives item 1578, calls LorreRel.EggKing while
 * 7601 is off and disables role 6184. Without the quest, only a locked message plays.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4520 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        GameTalk.StartTalk(true);
        if (!GameTalk.HasQuest(4520))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開？似乎要找到方法才可以打開……"));
        }
        else if (GameTalk.HasQuest(4520))
        {
            if (!GameTalk.GetFlag(7984)) GameTalk.FlagON(7984);
            GameTalk.AddItem(1578, 1, true);
            // The item is always given on this path, but EggKing is skipped once 7601 is on.
            if (!GameTalk.GetFlag(7601))
            {
                LorreRel.EggKing();
            }
            GameTalk.DisableRole(6184, true);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
