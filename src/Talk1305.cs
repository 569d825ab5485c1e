/*
 * Plays a back-and-forth between speakers 1305 and 1306, picking one of five blocks from the story
 * flags 1654, 1758, 1951 and 2051. Each branch requires its own flag and the absence of the next,
 * so any combination of those flags lands in exactly one block. The talk session is always closed
 * afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 易由甲煞
public class Talk1305 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "哼哼！殷侯真是沒長眼又沒長腦袋……我幾十年賣給了他家，都老成一把骨頭了，還得在這地方掃地……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "殷侯把我們這幾個老鬼派在這，是能嚇得了兔子，還是能打狐狸啊？管得了啥用呐？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "難不成我要老死、乾死在這了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "老死、乾死倒不要緊。可沒有好酒喝，真是要命咧！"));
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1758)))
        {
            // This stage opens with speaker 1306 rather than 1305; the order of the WaitTalkMsg
            // calls alone decides who speaks first.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "老哥哥，要不是咱們命大，那時候不死在周人劍下，便是死在叛軍手裡……能留著命活，也是運氣！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "運氣甚麼？叛軍是我們找來的，周人是我們一手栽培的，這些混帳全反過來打我們！這叫晦氣！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "哼！要不是周人趁我們東征淮夷，主力都在別處，就算有叛軍幫手，諒他們也打不贏！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "都是過去的事了……說了又能怎樣？別提了罷！"));
        }
        else if (GameTalk.GetFlag(1758) && (!GameTalk.GetFlag(1951)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "聽說朝歌來了個半大不小的小夥子，他倒有本事，把咱們的守護靈給救出來了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "怎麼？我們的守護靈是給人關著的嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "不給人關著？那咱們打仗的時候，祂是去納涼了不成？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "難怪那時我們讓周人砍著玩的時候，祂就是沒來！"));
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "殷侯總算有點作為了，這次發兵起義，該能一舉趕跑周人了吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "我們大商就指望這次了，真盼能一舉報了之前的大仇啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "報仇當然是好，我要是年輕個二十歲，也想上場殺敵咧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "殺敵的事交給年輕人做吧！我們好不容易撐到了這時候，還是留著老命活罷！"));
        }
        else if (GameTalk.GetFlag(2051))
        {
            // Reached only with all four story flags set, because a missing earlier flag is caught
            // by a branch above.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1305, "老哥哥，朝歌又給打下了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1306, "本想說我們大商就指望這次，沒想到……唉……"));
        }
        
        // Every block ends here, since none returns early.
        GameTalk.StartTalk(false);

        yield return null;
    }

    /// <summary>
    /// Range handler that only yields once.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
