/*
 * When quest 4019 is held, plays two lines, hides role 6172, starts fight 965 and waits for it to
 * end. It then adds mob guard 2062 and sets flag 4919. If flags 3, 4 and 5 are all on, it also
 * plays partner message 4035. Once only, guarded by flag 8035, it makes two AddFavorability calls
 * and shows two system messages. Role 6172 is disabled at the end of the quest path; without the
 * quest only a warning line plays.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4519 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.HasQuest(4019))
        {
            if (!GameTalk.GetFlag(7972)) GameTalk.FlagON(7972);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這裡的感覺好詭異……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不知惡龍何時會出現－－"));
            GameTalk.CloseTalkMsg();
            GameTalk.HideRole(6172, true);
            // CallFight starts the fight, and WaitFightOver holds the script until the fight ends.
            // The lines after it therefore run only once the fight is over.
            yield return StartCoroutine(GameTalk.CallFight(965));
            yield return StartCoroutine(GameTalk.WaitFightOver());
            // LockPlayer(true) is called right after the fight, before the closing lines.
            GameTalk.LockPlayer(true);
            GameTalk.AddMobGuard(2062);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呼，總算收拾牠了……此龍日後或許還能派上用場。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "回去向老爺爺報告吧！"));
            if (!GameTalk.GetFlag(4919)) GameTalk.FlagON(4919);
            if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4) && GameTalk.GetFlag(5))
            {
                GameTalk.PartnerTalkMsg(4035, 0.5f);
                // Flag 8035 is set before the rewards, so they are given at most once even if this
                // path runs again.
                if (!GameTalk.GetFlag(8035))
                {
                    GameTalk.FlagON(8035);
                    GameTalk.AddFavorability(1, 5, 10);
                    GameTalk.AddFavorability(5, 1, 10);
                    yield return StartCoroutine(GameTalk.WaitTime(1f));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95004, true));
                    yield return StartCoroutine(GameTalk.ShowSystemMsg(95037, true));
                }
            }
            if (!GameTalk.GetFlag(7601))
            {
                LorreRel.EggKing();
            }
            // Disabling 6172 is the last step, after the fight and all the messages.
            GameTalk.DisableRole(6172, true);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這裡的感覺好詭異……還是不要靠太近好了……"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
