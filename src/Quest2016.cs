/*
 * Quest 2016 runs as three Unity coroutines, one for each stage: offering the quest, the
 * conversation with a second speaker (1170), and the report back to speaker 1169. Each one opens
 * talk mode, steps through messages by yielding on GameTalk.WaitTalkMsg, and closes talk mode
 * before its final yield. They share state only through GameTalk flags and quest calls. Flag 4501
 * marks that the offer was declined, 4500 that it was accepted, and 4502 that the second
 * conversation took place.
 */
using UnityEngine;
using System.Collections;

public class Quest2016 : MonoBehaviour
{
    public IEnumerator GiveQuest()
    {
        GameTalk.StartTalk(true);

        // Flag 4501 is set only in the decline branch, so this longer opening plays until the
        // player first refuses and is skipped on later offers.
        if (!GameTalk.GetFlag(4501))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "我的忘性比記性還好，這……叫我怎麼過日子啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "我老是記不住下一步要做甚麼事，也多半忘了還有甚麼重要的事沒做，真想找個法子讓我記得所有事情……我又不識字，也沒法子寫下來……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來的確是很令人苦惱……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "我聽說以前的人會用特別的繩結來表示各種事，不同的結有不同的意思……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這法子應該挺好用的吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "不！我還是沒記住……"));
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "雖然我把每件事都用繩結記下來了，我還是忘了繩結代表的意思……等我看見那些結，還是想不起要做甚麼事……"));

        // The quest menu is opened before the plea line is awaited, and IsGetQuest is checked only
        // after that line has finished.
        GameTalk.ShowQuestMenu(2016);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "有誰能幫幫我？再這麼忘下去……是要怎麼過日子啊！"));

        if(GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(2016);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我來替你調查，看有誰知道你要記的事情是甚麼好了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你總有鄰居朋友甚麼的，會知道你的一些事，我去問他們，或許能問出甚麼來？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "喔？這似乎幫得上我……謝謝您，勞煩您跑一趟了。"));

            // Flag 4500 is set only on acceptance, after AddQuest has registered quest 2016.
            GameTalk.FlagON(4500);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（誰知道他要記的是甚麼，我能怎麼幫哪……）"));

            // Declining leaves 4500 unset and turns on 4501, so a repeat offer starts directly at
            // the rope-knot line.
            if (!GameTalk.GetFlag(4501)) 
            {
                GameTalk.FlagON(4501);
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator RunQuest()
    {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "那個用繩結記事的人真可憐啊！有時就是記不住東西，就算有繩結，也早就忘了為什麼而打。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你知道他的事情？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "我跟他一樣不識字，記性也差得很，所以看到他總會有同病相憐的感覺……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "我是會把要做的事情一一畫下來，雖然一下就忘了，但等我看見先前畫的畫，就能回想起來。有時看到他在記事，也會順便幫他畫一下。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "太好了！他現在正好需要人幫忙他回想一些事，我請他來找你看這些畫，好嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170, "好，能幫得上忙我也很高興，說不定還可以交個朋友！"));

        // RunQuest checks no flags itself; it sets 4502 every time it runs to the end.
        GameTalk.FlagON(4502);

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "唉……到處晃了一大圈，我還是沒想出我忘的事情是甚麼……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你還沒想到嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "看您怪眼熟的……您是……？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我們之前就認識！關於你忘性的事，你不用愁了，我幫你找到一個人，他把你記的一些事情都畫了下來。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "他為什麼會知道我的事？為什麼要幫我畫下來？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他說他也是記性不好，跟你同病相憐，所以才想幫你。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "怎麼會有這麼好的人……那就多謝您跟那位朋友了"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1169, "謝謝您幫我找到記事的幫手，這件玩意兒不成敬意，還請您一定要收下。"));

        // FinishQuest runs only after every thank-you line has been awaited, and talk mode is
        // closed after it.
        GameTalk.FinishQuest(2016);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
