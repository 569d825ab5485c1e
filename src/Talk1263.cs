/*
 * Runs two workers, speakers 1262 and 1263. With flag 1951 set, they have a fixed war exchange.
 * Otherwise DoTalk plays oooo on the first visit and xxxx on the second, using flags 4597 and
 * 4596, and then picks between them at random. oooo and xxxx each hold four awaited lines and rely
 * on DoTalk having opened the talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1263 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // index is only given a value in the random branch. The 0 here is never read before that.
        int index = 0;

        if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "我被徵召上戰場了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "恭喜。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "有什麼好恭喜的？可能會死人啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "這是立功翻身的大好機會啊。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "我就是怕死嘛……"));
        }
        else
        {
            // Neither flag set: 4597 is set and oooo plays. 4597 set with 4596 clear: 4596 is set
            // and xxxx plays.
            if (!GameTalk.GetFlag(4597) && !GameTalk.GetFlag(4596))
            {
                GameTalk.FlagON(4597);                
                yield return StartCoroutine(oooo());
            }
            
            else if (GameTalk.GetFlag(4597) && !GameTalk.GetFlag(4596))
            {
                GameTalk.FlagON(4596);
                yield return StartCoroutine(xxxx());
            }
            else
            {
                index = GameTalk.Rand(0, 2);
                // 0 plays oooo. Any other result from Rand(0, 2) plays xxxx.
                if(index == 0){
                    yield return StartCoroutine(oooo());
                }else{
                    yield return StartCoroutine(xxxx());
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

    public IEnumerator oooo() {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "那天看到一個女奴，長得真是好看。好想對她──"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "夠了！你一天到晚都是這種骯髒的思想，好好工作吧你！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "怎麼樣？我就是骯髒，我就喜歡跟女人打混，羨慕吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "有什麼好羨慕的……我……我去工作了。"));
    }
    public IEnumerator xxxx() {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "那天看到一個貴族，好有錢哪。真想把他給──"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "夠了！你一天到晚都是這種邪惡的思想，好好工作吧你！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1262, "怎麼樣？我就是邪惡，我就喜歡做壞事，打我啊？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1263, "你真的沒救了。"));
    }   
}
