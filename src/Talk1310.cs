/*
 * Shows lines from speaker 1310, sometimes answered by speaker id -1, chosen by the story flags
 * 1605, 1654, 1951 and 2051. Flag 5600 splits several stages into two variants. Once 2051 is set,
 * flag 4610 separates a long first exchange from a one-line follow-up, and the final else covers
 * the case where 5600 is off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 茅明
public class Talk1310 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The first stage depends only on 1605 being off; later flags have no effect until it is
        // set.
        if (!GameTalk.GetFlag(1605))
        {
            // 取得玉露 梨華膏 | 成功
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我的乖致致……有了這藥……妳一定能好起來的。"));
        }
        else if (GameTalk.GetFlag(1605) && (!GameTalk.GetFlag(1654)))
        {
            // 5600 is read again in each later stage, so its value decides the variant at every
            // step of the chain.
            if (GameTalk.GetFlag(5600))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "為什麼有了玉露梨華膏……致致的傷還不見起色？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……沒用嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "沒用……想是傷拖得太久，治療也來不及了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我可憐的致致……妳小小年紀……怎麼得受這樣大的苦……"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我可憐的致致……要是爹當初不留在這，帶你母女倆去朝歌，妳也不會沒了阿娘，更不會……"));
            }
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1951)))
        {
            // 第一季 災禍 要是致致給得上玉露 梨華膏 遇到狀況 DIE EVENT
            if (GameTalk.GetFlag(5600))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "致致已經回到祖先身邊了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……請節哀……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我已經沒了生存下去的動力，應該很快就能與她相見了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "我可憐的致致，是爹對不起妳……要是爹能早點替妳找到藥，妳也不會走得這樣早……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "好在妳是去妳母親身邊……至少她會好好照管妳……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));
                // Not awaited; it runs after the final reply has been waited for, and only in the
                // 5600 variant.
                GameTalk.PartnerTalkMsg(4019, 1f);
            }
            else // 救治失敗_自然發展
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "致致，要是我能早點替妳找到藥……妳也不會走得這樣早……"));
            }
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            if (GameTalk.GetFlag(5600))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，多謝你當初替我找藥。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不！如果我早點找到……小妹妹也不會……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "生死有命，你我都不該過度掛念，免得致致不安……"));
            }
            else
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "爹好想妳啊，致致……"));
        }
        else if (GameTalk.GetFlag(2051) && GameTalk.GetFlag(5600) && GameTalk.GetFlag(4610))
        {
            // This branch has to stay above the next one. Both need 2051 and 5600, and only 4610
            // tells them apart. If their order were swapped, the long exchange would play on every
            // visit.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "這陶俑要怎麼加上衣服呢？還是先捏高一點呢？嗯……"));
        }
        else if (GameTalk.GetFlag(2051) && GameTalk.GetFlag(5600))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "小哥，這麼久不見，你越來越英姿煥發了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不敢。茅大叔，你旁邊這東西是……？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "這是我的致致。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "致致……！？（他該不會是因為失去女兒，傷心過度，就瘋了……）"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "致致走的時候還拖著傷沒好全，一定沒法跳舞……我想替她塑個健康的樣子，她就能重新跳舞了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "不過我不熟悉陶俑製作，現在才開始邊學邊捏，讓你見笑了。"));
            
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……你說的也是有理。我阿父也說過，只要有個好好的陶俑，那麼死後也可以正常過日子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "是啊！有了陶俑，我的致致一定能再好好地跳舞了！"));
            // Set only after the exchange's last message, so from then on the 4610 branch above
            // plays its single line.
            if (!GameTalk.GetFlag(4610))
                GameTalk.FlagON(4610);
        }
        else
        {
            // Reached only when 1605, 1654, 1951 and 2051 are all set and 5600 is not.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1310, "致致，好在妳是去妳母親身邊……至少她會好好照管妳……我現下又老又病，離去尋妳們的日子也不遠了……"));
        }

        GameTalk.StartTalk(false);

        yield return null;
    }

    /// <summary>
    /// Yields once and shows nothing.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
