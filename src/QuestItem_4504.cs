/*
 * Gives item 1553 when quest 4504 is held, and otherwise shows a locked message. On success it
 * also sets flag 7973 if it is off, calls LorreRel.EggKing and disables role 6173, all inside one
 * StartTalk pair.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4504 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        GameTalk.StartTalk(true);
        if (!GameTalk.HasQuest(4504))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開？似乎要找到方法才可以打開。"));
        }
        else if (GameTalk.HasQuest(4504))
        {
            // The flag is turned on only when it is off, so a repeat run leaves it as it is.
            if (!GameTalk.GetFlag(7973)) GameTalk.FlagON(7973);
            GameTalk.AddItem(1553, 1, true);
            LorreRel.EggKing();
            GameTalk.DisableRole(6173, true);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
