/*
 * Shows lines from speaker 1303 alone, with the block chosen by the same chain of story flags:
 * 1654, 1758, 1951, 2051. Each branch tests its own flag and the absence of the next, so any
 * combination of those flags selects exactly one block.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 易田雁
public class Talk1303 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The first stage depends only on 1654 being off; later flags are ignored until 1654 is
        // set.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "老甲、老易身子骨都硬朗得很，別看他們成天喊老！要真在他們面前說個老字，他們可是會翻臉的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "但是，這兒唯一的年輕人……身子受了損傷，性情也變得憤世嫉俗……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "還有致致那樣活潑可愛，老天也太不長眼，硬是讓她的腿受了重傷……"));
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1758)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "致致那樣活潑可愛，老天也太不長眼，讓她死了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "沒了致致……阿茅以後怎麼活啊？"));
        }
        else if (GameTalk.GetFlag(1758) && (!GameTalk.GetFlag(1951)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "唉……可惜我們這兒全是老弱殘兵……啊唷！讓常青聽見了，又沒完沒了啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "常青的內傷，也是三年前沒能及時醫治，才積下的病根……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "我們這兒唯一的指望，都落在小岑子身上囉！"));
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "眼看鳳靈給人放出來了，殷侯又打算要復國……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "殷侯要是開戰……又有多少父母沒了兒子、多少女子沒了丈夫、多少孩兒沒了父親……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "我們生下孩兒……可不是專為了讓人送去打仗啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "要是我那孩兒還在世多好……小岑子也不用受這麼多苦楚……"));
        }
        else if (GameTalk.GetFlag(2051))
        {
            // This block is reached only when all four story flags are set, since a missing
            // earlier flag stops at a branch above.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "才幾年休息……如今又是一場大戰……誰贏誰輸又怎樣呢……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "這一戰打下來……結局……是用多少死傷供起來的？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1303, "管他是周是商……死的都是些苦命人……"));
        }
        
        // Closes the session on every path, because no branch exits early.
        GameTalk.StartTalk(false);

        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
