/*
 * Plays speaker 1132's lines, interleaved with lines whose speaker argument is -1. One of four
 * sets is selected from GameTalk flags 1654, 1758 and 1951, and the lines are shown one by one
 * between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1132 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // First match wins, and the four tests cover all flag combinations. With 1654 true, 1758
        // true and 1951 false, the third set plays.
        if(GameTalk.GetFlag(1654) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "大象是生長在很遠的南方，在身毒國境內。"));
            // The speaker argument -1 appears here and in the other branches, alternating with
            // 1132's lines.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "身毒國？（嗯，#迦#蘭多一定常常看見大象吧！）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "嗯，那裡的大象就跟我們的馬兒一般常見，可不稀奇了！"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            // Every line is awaited before the next, so the back-and-forth keeps its order.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "大象怕熱，向來愛待在水裡；牠的皮又易生蟲子，是故泡完後，牠還愛在泥裡打滾，好去掉身上的蟲子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你知道的還真多。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "這沒甚麼，我幫著象奴養過幾天，對大象還算了解。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "大象平時光靠草就能過活，可牠也愛吃些野菜、野果甚麼的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽你形容得真有趣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "呵呵～說實在的，大象跟馬兒吃的東西也相差不遠，都不太難養就是。"));
        }
        else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1951) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "大象在身毒國都是作騎乘、運貨物之用，有時也作儀禮用的牲畜。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "儀禮用的牲畜？那要多大的洞才能埋牠？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "嗯？身毒人不殺大象的，他們只是把大象弄得花花綠綠的，放牠參與祭典而已。"));
        }
        else if(GameTalk.GetFlag(1951) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "大象跟馬兒的性子都挺不錯，較之其他牲畜，性子要溫和得多了，不過啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不過甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1132, "馬兒容易受驚，大象則是穩重得多。要是大象能容易控制，要上戰場也不是難事了。"));
        }

        // Runs after every branch, closing the talk opened at the start.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields a single frame and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
