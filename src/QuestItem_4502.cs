/*
 * Handles talking to any of five box objects (4600, 4601, 4602, 4604, 4605) for quest 4502.
 * Without the quest the player only gets a remark. With it, each box id maps to its own flag
 * (18005, 18006, 18007, 18019, 18020), and a box whose flag is off is faded out, hidden, flagged
 * and marked for disabling. After the branch, a final line plays if all five flags are on. Every
 * path runs inside one StartTalk(true)/StartTalk(false) pair, and the touched box is disabled only
 * after that pair closes.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4502 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        bool del = false;
        // The NPC id picks which box branch runs. An id outside the five matches no branch, so the
        // talk ends with nothing changed.
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
        if (!GameTalk.HasQuest(4502))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是誰把箱子放在這？挺擋路的。"));
        }
        else if (GameTalk.HasQuest(4502))
        {
            // Each branch keeps the same order: remark, close the message, fade out over 1 second,
            // hide, set the flag, fade back in over 1.5 seconds, then a closing line.
            if (ID == 4600)
            {
                // A flag that is already on means this box was handled before. Talking to it again
                // does nothing and leaves del false.
                if (!GameTalk.GetFlag(18005))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該就是吳惡不作說的木箱吧？"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                    GameTalk.HideRole(4600, true);
                    // The flag is set while the screen is faded, so it is already on when the
                    // completion check below reads it.
                    GameTalk.FlagON(18005);
                    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿～木箱毀了！"));
                    del = true;
                }
            }
            else if (ID == 4601)
            {
                if (!GameTalk.GetFlag(18006))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該就是吳惡不作說的木箱吧？"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                    GameTalk.HideRole(4601, true);
                    GameTalk.FlagON(18006);
                    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿～木箱毀了！"));
                    del = true;
                }
            }
            else if (ID == 4602)
            {
                if (!GameTalk.GetFlag(18007))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該就是吳惡不作說的木箱吧？"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                    GameTalk.HideRole(4602, true);
                    GameTalk.FlagON(18007);
                    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿～木箱毀了！"));
                    del = true;
                }
            }
            else if (ID == 4604)
            {
                if (!GameTalk.GetFlag(18019))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該就是吳惡不作說的木箱吧？"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                    GameTalk.HideRole(4604, true);
                    GameTalk.FlagON(18019);
                    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿～木箱毀了！"));
                    del = true;
                }
            }
            else if (ID == 4605)
            {
                if (!GameTalk.GetFlag(18020))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這應該就是吳惡不作說的木箱吧？"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                    GameTalk.HideRole(4605, true);
                    GameTalk.FlagON(18020);
                    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嘿嘿～木箱毀了！"));
                    del = true;
                }
            }
        }
        // This test sits outside the quest branch, so it reads the saved flags on every talk with
        // any box. For example, breaking 4605 last turns on 18020, which completes the set, and
        // the message plays in that same talk.
        if (GameTalk.GetFlag(18005) && GameTalk.GetFlag(18006) && GameTalk.GetFlag(18007) && GameTalk.GetFlag(18019) && GameTalk.GetFlag(18020))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒想到，偶爾做壞事也挺神清氣爽的！木箱都毀了，回去找吳惡不作報告吧！"));
        }
        GameTalk.StartTalk(false);
        // Disabling by ID removes the box that was just handled, the same id that was hidden in
        // its branch.
        if (del) GameTalk.DisableRole(ID, true);
        yield return null;
    }
}
