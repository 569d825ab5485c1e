/*
 * Offers a paid rest for 400 through a two-choice menu. DoTalk checks and deducts the money, then
 * starts the healing sequence on the application instance. RestoreParty is a fade, heal, message
 * and fade sequence. DoRangeTalk does nothing.
 */
using System.Collections;

public class Talk960 : UnityEngine.MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(960, "您要是累了，請儘管休息，我們這兒多的是乾淨客房。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(960, "休息一晚收您四百貝，您意下如何啊？"));
        GameTalk.SetTalkSelectText(1, "好啊！怎麼說都累了。");
        GameTalk.SetTalkSelectText(2, "不了，現在休息還太早。");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要休息嗎？"));
        // The IDs match the SetTalkSelectText slots above: 1 accepts and 2 declines. Any other ID
        // skips both branches and just ends the talk.
        int @select = GameTalk.GetTalkSelectID();
        if (@select == 1)
        {
            if (GameTalk.CheckMoney(400))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(960, "多謝您，請好好歇息啊！"));
                // Money is taken only after the thank-you line finishes, and only on the path
                // where CheckMoney(400) passed.
                GameTalk.CostMoney(400, true);
                GameTalk.CloseTalkMsg();
                // This coroutine runs on Swd6Application.instance, not on this component, and
                // DoTalk does not wait for it. The talk state closes right after it starts.
                Swd6Application.instance.StartCoroutine(LorreRel.RestorePartyhotel());
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(960, "我這小本生意，您沒帶銅貝可不是作弄我？"));
            }
        }
        else if (@select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(960, "那好，您要是累了就過來啊！"));
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RestoreParty()
    {
        // Healing happens between this WaitFadeTime(1, 0.5) and the later WaitFadeTime(0, 0.5).
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        // 直接把血跟法術還原到最大值
        GameTalk.RestorePartyHealth(99999, 99999, 99999);
        yield return StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿", true));
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
