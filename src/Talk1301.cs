/*
 * Shows a scripted exchange between speakers 1301 and 1302, chosen by the story flags 1654, 1758,
 * 1951 and 2051. Each branch needs its own flag and the absence of the next one. Because of this
 * chain, every combination of the four flags reaches exactly one branch, and that branch runs
 * between the StartTalk(true) and StartTalk(false) calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brain.Helper;

// 殷商 時期 #0 #0 殷三婆
public class Talk1301 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Without 1654 this first stage plays whatever the later flags hold; for example, 1758 on
        // with 1654 off still lands here.
        if (!GameTalk.GetFlag(1654))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "三年前的惡戰……毀了我們多少家庭……小岑子的爹娘……還有小致致的腿……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，說好不提這些的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "好好，不提、不提！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "提這些事情，只是讓妳更傷心，又何必去想呢。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "傻孩子，就算我不想，離開的人也會在夢裡出現啊！"));
        }
        else if (GameTalk.GetFlag(1654) && (!GameTalk.GetFlag(1758)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "小致致說走就走，這教茅明怎麼過啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，妳在家說這樣還好，別在茅大伯面前提啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "我理會得！唉……便是我不提……他又能多好過……？"));
        }
        else if (GameTalk.GetFlag(1758) && (!GameTalk.GetFlag(1951)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "小岑子！你記得練練易公公教你的拳啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，我今早就練過了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "喔，那你記得挑水啊，你公公又拉傷了背，你多擔待些。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，你看水缸都是滿的，我一早就挑完了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "乖孩兒，苦了你了，要是你阿父阿娘還在，你也不用這樣辛苦，還得照管我們！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，我不辛苦的，妳別累著才是！"));
        }
        else if (GameTalk.GetFlag(1951) && (!GameTalk.GetFlag(2051)))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "小岑子，你把你公公看好些，別讓他四處亂走！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，他又不是小孩子了，怎說他會亂跑呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "如今我們跟周國開戰了，誰知道會不會打到牧野來？你把他看好了，免得危險。"));
        }
        else if (GameTalk.GetFlag(2051))
        {
            // This block is reached only when 1654, 1758, 1951 and 2051 are all set, because a
            // missing earlier flag is caught by a branch above.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "小岑子最近練武練得更勤了，可別想著不該有的念頭才好。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，我想甚麼妳全知道的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "我怕你一心要報父母的大仇……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1302, "婆婆，我還有妳跟公公要奉養，不會放下你們去當兵的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1301, "是啊！等你大了，多的是機會報仇，不用急在一時……"));
        }
        
        // Every branch falls through to here, since none returns early, so the session opened at
        // the start is always closed.
        GameTalk.StartTalk(false);

        yield return null;
    }

    /// <summary>
    /// Range handler that yields once and shows nothing.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
