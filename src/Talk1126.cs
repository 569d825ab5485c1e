/*
 * Drives a staged conversation among speakers 1125, 1126 and 1127, choosing one of seven sets of
 * lines from GameTalk story flags. The sets run from the earliest stage, gated on flag 1551, to
 * the last, gated on 2051. DoTalk opens the talk with GameTalk.StartTalk(true), plays the chosen
 * lines one at a time by waiting on each GameTalk.WaitTalkMsg coroutine, and closes with
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1126 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        // Opened unconditionally. It is paired with the StartTalk(false) at the end even when no
        // branch matches.
        GameTalk.StartTalk(true);

        // The first set needs 1551 true. If 1551, 1601, 1651, 1701, 1801, 1851 and 2051 are all
        // false, every test fails and the talk opens and closes with no lines shown.
        if(GameTalk.GetFlag(1551) == true && GameTalk.GetFlag(1601) == false)
        {
            // Each yield waits for the message coroutine to end before the next line is started.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "商人多半愛吃炙肉，我不論到哪，只要是商人屬地，都有炙肉！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "就不知道說到炙肉，究竟是哪的炙肉味道好？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "說到這，奄國、蒲姑的喜以海鹽調味，朝歌漿就先醃再烤，味道都不差呢！"));
        }
        else if(GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1651) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "商人飲食除了炙肉外，每餐還要配上酒才完備！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "就不知道要是配酒，都是要配上哪種酒？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "這就不知道啦！總不會是高粱甚麼的，應是配能久飲不醉的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "你們吃過這裡的粥沒有，煮得厚薄適中，還帶有清香欸！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "唉～你別一付沒吃過好粥的樣子，商人本就愛煮粥，煮得好是應當的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "那也難說，我就在蒲姑吃過幾次不好的，我一吃就吃出焦糊味了。"));
        }
        else if(GameTalk.GetFlag(1651) == true && GameTalk.GetFlag(1701) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "講到粟米飯，朝歌的作法果然有趣，既有用蒸的、也有煮的，風味各不同！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "既然又有蒸的、也有煮的，哪種作法好吃？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "我來替他回你吧！既是各有風味，那便是要你自己都吃過了，才能評斷。"));
        }
        else if(GameTalk.GetFlag(1701) == true && GameTalk.GetFlag(1801) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "我前些日子吃過一種美味，要敲去尾部，吸出肉來吃。那滋味真鮮美啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "說甚麼呢？甚麼敲去尾部，吸出肉來吃？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "不就是他上次吃的田螺肉嗎？據說滋味是好，可我就嫌它吃來麻煩！"));
        }
        else if(GameTalk.GetFlag(1801) == true && GameTalk.GetFlag(1851) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "原來除了田螺之外，還有一種相似的美味啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "你又只說一半的話了，是甚麼東西你也沒說清楚！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "便是他最近吃的蝸牛了！把蝸牛放在湯裡煮了，挖出肉來吃，還挺不錯的！"));
        }
        else if(GameTalk.GetFlag(1851) == true && GameTalk.GetFlag(2051) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "我從沒吃過這樣的肉羹，真是好吃得連舌頭都要吞下啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "甚麼肉羹？不就是尋常的肉湯嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "不，那是用菜跟肉一起煮的，味道可好了，又鮮又甜，配粟米飯真是一絕！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "你們倆老是待在這吃美食，從來也不叫上我……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "誰叫你愛貪看美人，像我們一樣待在這裡，不就都吃得到了嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "不！美食可以不吃，美女可不能不看！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "那還抱怨甚麼？快出去看你的美人吧！"));
        }
        else if(GameTalk.GetFlag(2051) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "周人打進來啦！快逃！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "快逃！快逃！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "救命啊！快逃！"));
        }
        
        // Closes the talk on every path, including the case where nothing was shown.
        GameTalk.StartTalk(false);
        // Yields once more so that callers resume one frame after the talk closes.
        yield return null;
    }

    /// <summary>
    /// Yields once and ends, showing no dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
