/*
 * Chooses NPC 1707's dialogue from three stage flags, 1953, 2001 and 2052, and from flag 5503
 * inside the first two stages. Each of the first two stage branches splits on 5503, and the 2001
 * stage repeats the first stage's three-message exchange when 5503 is clear. The last stage branch
 * ignores 5503.
 */
using System.Collections;
using UnityEngine;

public class Talk1707 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001))
        {
            if (!GameTalk.GetFlag(5503))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "從這裡向東走的不遠處，有天然的溫泉水可以洗澡。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼知道？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "我負責運送補給物資時，常常為了及時送到或是躲避追兵到處亂走，那是在無意間發現的。"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "#鳳大夫，感謝您幫我收拾了那些女妖，呵呵……"));
            }
        }
        else if(GameTalk.GetFlag(2001) && !GameTalk.GetFlag(2052))
        {
            if(GameTalk.GetFlag(5503))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "真懷念跟她們一起泡溫泉的時光呀……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "改天再回去泡好了，說不定可以遇到其他狐妖……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你又在自言自語甚麼？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "喔，沒、沒甚麼！"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "從這裡向東走的不遠處，有天然的溫泉水可以洗澡。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼知道？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "我負責運送補給物資時，常常為了及時送到或是躲避追兵到處亂走，那是在無意間發現的。"));
            }
        }
        else if (GameTalk.GetFlag(2052))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1707, "前線在得知朝歌淪陷後，軍心大亂－－據報殷侯大人主力部隊，已被周人給擊潰了！"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
