/*
 * Picks one of four dialogue branches by GameTalk flags checked in order and plays its lines one
 * after another between StartTalk(true) and StartTalk(false). The first matching check wins, so
 * flag 5331 hides every later branch; DoRangeTalk only yields.
 */
using UnityEngine;
using System.Collections;

public class Talk1202 : MonoBehaviour {

    public IEnumerator DoTalk()
    {

        GameTalk.StartTalk(true);

        // Checked first: with 5331 set, the 1808/4514 and 5332 branches never run even when their
        // flags are on.
        if (GameTalk.GetFlag(5331))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "咦？小公子，好久不見。當初您不是說要幫我選馬，後來怎麼消失了呢？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，抱歉，太忙了，結果忘了這件事……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "這樣。我現在也挺忙，先不陪您閒聊了。"));
        }
        else if (GameTalk.GetFlag(1808) && GameTalk.GetFlag(4514))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "沒見過那麼會吃的馬，我看牠根本就是豬！吃成那樣子，還能走才有鬼！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "上次選的馬怎麼了嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "我哪是選馬，根本選到一頭豬！說甚麼樣貌神俊，吃成那樣還能俊到哪去？毛色甚麼的……是用豬油抹過的！那個相馬的只是個會說好聽話的人，連這種小把戲都沒看出來！"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……原來閔守說的才是對的……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "啊？這個……只能說……事物還是不能只看外貌啊……"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……的確……"));
        }
        else if (GameTalk.GetFlag(5332))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "相馬難，相人更難啊……"));
        }
        else
        {
            // Reached only when 5331 is off, 1808 and 4514 are not both on, and 5332 is off.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1202, "要得匹好馬，真是不容易哪。"));
        }

        GameTalk.StartTalk(false);

        yield return null;
    }
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
