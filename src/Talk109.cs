/*
 * Chooses an NPC's lines by story-flag range and, within two of the ranges, by the id from
 * GetPlayerID. Flags 3037 and 3038 record one-time greetings, and the second greeting depends on
 * the first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Talk109: MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1006) && !GameTalk.GetFlag(1010))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "呼……呼……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（師父睡得真熟，還說要等我們來呢。趁師父還沒醒，哥哥也還沒回來的時候，快去查探查探鬼女的下落吧！）"));
        }
        else if (GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1152))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "呼……呼……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（不知道家裡發生什麼事了，怎麼只叫哥哥不叫我回去呢？！哼，快點回去問阿父看看！）"));
        }
        else if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1358))
        {
            // The player id is read once for this branch. Ids 1 and 2 get their own lines, and any
            // other id falls to the last else.
            int ID = GameTalk.GetPlayerID();

            if (ID == 1)
            {
                // The first talk as id 1 sets 3037 and plays the full greeting; later talks as id
                // 1 get the single reminder line.
                if (!GameTalk.GetFlag(3037))
                {
                    GameTalk.FlagON(3037);
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "#凌兒，怎麼來啦？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "師父，弟子近期受阿父的命令，協助異邦人尋姊。暫時不會來習劍了。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "喔，這你阿父和我提過。你可要好好辦事，別丟咱們商人的臉。"));
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "不是說要去替你阿父協助異邦人尋姊嗎？怎麼還在這兒遛達？"));
                }
            }
            else if (ID == 2)
            {
                // The id 2 greeting needs 3037, which this class sets only on the id 1 path. For
                // example, with 3037 set and 3038 clear the four-line greeting plays and sets
                // 3038. Every other case, including 3037 clear, plays the two-line version.
                if (GameTalk.GetFlag(3037) && !GameTalk.GetFlag(3038))
                {
                    GameTalk.FlagON(3038);
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "咦？看你這身裝束……應該就是千平老弟和#凌兒口中的異邦人吧？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老師父，您怎麼知道？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "哈哈，當然是他們跟我說的呀！聽聞你在尋找姊姊，希望你早日如願以償。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老師父，承您貴言！"));
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "希望你早日如願尋到姊姊！"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老師父，承您貴言！"));
                }
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "好酒好肉，人生無憾啊！嗝！"));
            }
        }
        else if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(1651))
        {
            int ID = GameTalk.GetPlayerID();

            // In this range only id 1 is told apart; every other id gets the same two lines with a
            // different form of address.
            if (ID == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "#凌兒放心吧，狂劍子囂不會再跌落了！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "師父……"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(109, "放心吧，狂劍子囂不會再跌落了！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老師父……"));
            }
        }

        // Reached from every branch and also when no range matches, so the talk state is always
        // turned back off.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields one frame only.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
