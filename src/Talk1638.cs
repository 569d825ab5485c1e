/*
 * Runs a conversation between NPC 1638 and speaker -1 that carries over between visits through
 * flags 4563 and 4564. While flag 1808 is clear, the first visit plays an introduction and sets
 * 4563. After that, every visit without 4564 offers a yes/no menu; accepting tells the story and
 * sets 4564, after which only a short line plays. Once 1808 is set, a set 4564 plays a reunion
 * scene once and clears it, and later visits fall back to a single line. Every path ends with
 * StartTalk(false).
 */
using System.Collections;
using UnityEngine;

public class Talk1638 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // If 1808 is set but 4564 was never set, for example because the menu was declined, the
        // reunion is skipped and only the else-branch line plays.
        if (GameTalk.GetFlag(1808))
        {
            if (GameTalk.GetFlag(4564))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "這位小哥，好久不見！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這位老丈，您最近還好嗎？看起來神采奕奕啊。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "我在邊境守備的小兒子回來了！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真的嗎？恭喜！不過他怎麼能夠回來？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "他斷了一條腿，長官讓他回來休養。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……那他以後要怎麼建立功業呢……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "孩子……你還小。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "等你到了我這個年紀就會明白，親人們能平安地生活在一起，便是最重要的事。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……嗯。"));
                // Clearing 4564 here makes the reunion play only once; the next visit with 1808
                // still set reaches the single-line branch.
                if (GameTalk.GetFlag(4564))
                {
                    GameTalk.FlagOFF(4564);
                }
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "今晚做什麼給他吃呢？要好好補一下身體啊！"));
            }
        }
        else
        {
            if (GameTalk.GetFlag(4564))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "希望他早日回來……"));
            }
            else
            {
                // An already-set 4563 skips the introduction but still falls through to the menu
                // below, so a declined offer is repeated on every later visit.
                if (GameTalk.GetFlag(4563))
                {
                    // do nothing
                }
                else
                {
                    // Setting 4563 here is what stops the introduction from showing on later
                    // visits.
                    if (!GameTalk.GetFlag(4563))
                    {
                        GameTalk.FlagON(4563);
                    }
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "這位小哥……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有什麼事嗎？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "你……長得好像我小兒子啊。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我怎麼會長得像周人呢！？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "唔……"));
                }
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "不管怎樣，你願意聽老朽說說自己的故事嗎？"));
                // Options 1 and 2 are labeled before ShowTalkSelectMenu is awaited, and
                // GetTalkSelectID is read only after the menu coroutine finishes.
                GameTalk.SetTalkSelectText(1, "要");
                GameTalk.SetTalkSelectText(2, "不要");
                yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要聽溫格說故事嗎？"));
                int select = GameTalk.GetTalkSelectID();
                // Only ID 2 declines; any other result, including 1, takes the story branch and
                // sets 4564.
                if (select == 2)
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "對不起，我還有急事要忙。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "唉……"));
                }
                else
                {
                    if (!GameTalk.GetFlag(4564))
                    {
                        // Setting 4564 stops both the introduction and the menu on later visits
                        // while 1808 is clear, and arms the reunion for when 1808 is set.
                        GameTalk.FlagON(4564);
                    }
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……好。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "我有三個兒子。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "我年輕的時候，在路旁撿到一個因戰亂被拋棄的嬰兒。我將他撫養長大，視如己出。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "沒想到，多年後他爹娘循線找來，原來他出身貴族。我大兒子從此回到宮中，對我不聞不問。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這太過分了！血親羈絆雖然不能抹滅，養育之恩還是要顧吧？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "從此我將寄託放在親生的二兒子身上，期待他長大後能有一番作為，光榮我們氏族。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "他的確成為人人讚賞的勇士……但殷人許諾他一大筆錢，於是他叛投了對方。從此，我們族人再也不願提及他的名字。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你二兒子倒是做了正確的選擇。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "小哥，你是殷人吧？在這裡講這種話可要小聲一點哪。正不正確，也不是你能認定的。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "總之，我的小兒子如今也長成了，現在負責守備邊境。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "但我一直很擔心，不曉得他能不能存活下來……或是，會不會像他哥哥們一樣一走了之……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這就是……父親的心情吧。）"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他會活著的，也不會拋下你。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "呵，你怎麼知道？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我希望如此。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1638, "謝謝，借你吉言。"));
                }
            }
        }
        
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
