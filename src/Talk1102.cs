/*
 * Gives an NPC four successive line sets keyed to story flags 1654, 1758 and 1951. They use the
 * same order and ranges as the other townsperson talks, and no flag is set here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk1102 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The branches are tested in order and the first match wins. For example, 1654 and 1951
        // set with 1758 clear still plays the second set.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "想當年，先王出兵打有蘇氏，竟然獲得一位容貌絕美的美人……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "那時，那名叫妲己的美人兒一進朝歌，所有的姑娘與她相比，都失色了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "先王見了妲己，便把其他女子丟了腦後，一心只想著她呢！"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "那妲己倒真是既美貌、又聰慧，替先王拿了好多主意。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "但雖然妲己美貌聰慧，周人卻給她編派了不少壞事，說她狐媚惑主甚麼的……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "先王讓妲己拿些主意，周人便說他聽信婦人。哼！周人的娘也是婦人，他娘的話他聽不聽！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "我說女子怎能亡得了國？要亡不亡國，還不都是男人家的事？跟個美人兒有何相干？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "我們大商會亡，還不是周人趁先王出兵東夷，沒大軍在外才滅的……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "周人說先王寵愛妲己失德，是以當年大戰，守護神靈不來相助……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "但我聽說，守護神靈是被周人關了起來，跟妲己受寵、先王失德半點也不相干！"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            // Reached only when 1654 and 1758 are also set, since any gap in the earlier flags is
            // caught by a branch above.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "周人打贏了就愛編派人不是！他愛打咱們便打，又何必把先王、妲己說得這樣不堪！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "我說天下的美人兒們，可得張開眼，見了苗頭不對要趁早離去，也不至落了禍水的惡名！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1102, "可憐妲己生不逢時……遇見了周人要打我大商，也只能頂罪作亡國禍水了……"));
        }

        // Always runs after the chosen set, because some branch matches every flag state.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
