/*
 * Plays one fixed dialogue scene for the object this component sits on. DoTalk opens talk mode
 * through GameTalk.StartTalk(true), plays every message in order and then calls StartTalk(false).
 * No flag is read, so the whole sequence, including the exchanges with speaker id 1, plays from
 * the start on every call. Each message runs as a nested coroutine, so the caller must start
 * DoTalk with StartCoroutine for the waits to take effect.
 */
using System.Collections;
using UnityEngine;

#pragma warning disable 109

public class Talk918 : MonoBehaviour
{
    /// <summary>
    /// Each yield return StartCoroutine(...) suspends this coroutine until that message's coroutine
    /// finishes, so the lines appear strictly one after another. The first argument is the speaker
    /// id handed to WaitTalkMsg.
    /// </summary>
    public IEnumerator DoTalk()
    {
        // This must run before the first message. The matching StartTalk(false) near the end is
        // reached only if the coroutine runs to completion, so stopping it midway skips that call.
        GameTalk.StartTalk(true);
        
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "欸！你知道嗎？聽說東北邊有個神祕的古域，藏了很多稀世珍寶。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "得了吧你！上次那個什麼山谷你也是這麼說的，結果去了還只有一堆動物的屍骨。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "我打聽到了，那個東北邊的古域除了很多稀世珍寶以外，還有一個能呼風喚雨的寶物更是珍貴。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "這你聽誰說的啊？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "就是那跑來我們這隱居的喬伯伯，我覺得如果是他所言一定不假，我改明兒個就動身前去一探究竟。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "算我拜託你別去，上回還算你運氣好昏倒在城郊外，被我給撿了回來，躺在床上個把月才恢復了，這次再去那勞什子的古域，是要我上哪去找你啊？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "你別操這心啦！喬伯伯告訴了我大概的位置，我一定可以安全回來的，到時候讓我分你幾個寶物好感謝你。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "唉……不是這問題啦……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "那喬伯伯到我們蒲姑其實很多年了，當初就他隻身一人也沒妻兒，不知是為了何事才到這，平日也不常見他出門，只是聽人說這喬伯伯知道很多事情，這次那古域的消息八成也是從他那聽來的。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "雖然說他叫我不要擔憂，可是自他上路起，也過了個把月，卻還是無消無息的，真不知道是不是又倒在哪裡的路邊。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "那日我實在是有些擔心，便到城外去晃晃，人我是沒找到，但竟讓我看到了天空中不可思議的東西，回來後才聽人說啊！那可是我們商人的守護聖靈呢！我想這一定事告訴我鄭固會安全的回來。"));
        
        // From here the speaker id switches among 917, 918 and 1. There is no branch between the
        // two parts of the scene, so these lines follow the earlier exchange within the same call.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "哼哼！我告訴你這全天下都是我們東北大國的，你們這些個周人、商人全是我們東北子民喲！你身上穿的、用的，你吃進肚裡的也全是我們東北大國的產物，還不快朝東北大國的方向三跪九叩一番呦。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這……他怎麼回事？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "唉……那日我發現他倒在城門口，便把他拖回家去，誰知他一醒來就成了這模樣，講了什麼話也不知所以，成天就說著什麼東北大國、東北子民的，去了一趟那個什麼古域，不知怎地回來就瘋了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "古域？那來的古域？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "其實詳細情況我也不清楚，他走之前我只聽他說是個東北邊的神秘古域，裡面有一大堆稀世珍寶、還可以呼風喚雨什麼的。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "呼風喚雨？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "啊！我聽他說過，這消息他是從喬伯伯那聽來的，你知道喬伯伯吧？就是住在城東邊(到時再依地圖修改對話)的那位，也許那喬伯伯會知道些什麼。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我知道了，我問問看他去。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "我勸你別去那的好，你也看到他回來後的模樣，如果又害了你我會過意不去的。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這種小事哪害得了我，你就別擔心了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "看你隨身攜帶配劍，應是會武之人，那還請你萬事小心。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "你的配劍還有那姑娘拿的笛子，也全是我們東北大國發明的呦～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "早叫他別去了，現在變成這樣子。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "你的配劍還有那姑娘拿的笛子，也全是我們東北大國發明的呦～"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "早叫他別去了，現在變成這樣子。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "這樣子啊……所以鄭固已經無法恢復成原本的樣子了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "恐怕是這樣子的，我很抱歉。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "不，這不是你的錯，是他自己的貪念害了自己，這樣也好，給人們一個借鏡。這個東西雖然不成敬意，做為我的感謝請您收下吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "看樣子，我也只好一直照顧著你了，還好我很閒。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "這東西……不愧是我們東北大國發明的啊！真是個好東西。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "唉……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "早叫他別去了，現在變成這樣子。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(918, "其實他這樣也沒什麼不好的，至少不會再每天想東跑西跑的找寶物。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(917, "我以身為東北子民為傲！"));
        // This runs only after the last message has finished. The yield null that follows delays
        // the end of the coroutine by one frame.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and ends, so a caller waiting on it resumes after one frame without any message
    /// being shown.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
