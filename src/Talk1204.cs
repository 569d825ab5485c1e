/*
 * Plays a character's conversation as a Unity coroutine and picks one of three exchanges by the
 * quests held. Quest 2017 is checked before 2018, and if neither is held a short self-introduction
 * plays. Each message waits for the one before it to finish, and GameTalk.StartTalk(true) and
 * StartTalk(false) wrap the whole talk. Flags 4513 and 4520 record that each quest conversation
 * has taken place.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 劇情1204： 閔守
///                       
/// </summary>
public class Talk1204 : MonoBehaviour
{

    //對話用的 Coroutine, 必須這樣定義, 程式會自己執行
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true); //進入對話時進行的常規處理 (凍結場景角色動作, 啟動對話 UI...)。
        if (GameTalk.HasQuest(2017))  //持有任務「2017 相馬」
        {
            // The first argument picks the speaker: 1204 for this character's lines and -1 for the
            // other side.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你選的馬怎樣？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "牠雖瘦但骨架很大，肩膀的毛磨光了腳卻很強健，代表牠能馱重物奔跑……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "別看這馬瘦弱，牠腿修長有力；雖然瘦，留下的全是肌肉。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還有呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "牠眼神銳利、站得又挺，一副不服輸的樣子。不肯輸其他的馬，跑起來自然就快了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，我知道了。"));

            //旗標設定:劇情已進行
            if (!GameTalk.GetFlag(4513))  //如果旗標尚未開啟 (這樣設定以免重複進行)
            {
                GameTalk.FlagON(4513);  //設定開啟旗標:劇情已進行
            }
        }
        else if (GameTalk.HasQuest(2018))  //持有任務「2018 最和諧的隊伍」
        {
            //旗標設定:劇情已進行
            if (!GameTalk.GetFlag(4520))  //如果旗標尚未開啟
            {
                //劇情對話
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "閔先生，好久不見！"));
                // This greeting plays only while flag 4520 is still off, which is the first talk
                // during quest 2018; later talks skip to the closing remarks.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "啊，您是上次那位公子，您好。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "閔先生，那個馬富商說他虧待了你，想找你回去繼續幫他相馬，你意下如何？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "……請幫我跟馬先生說，他的好意我心領了，不過我不想回去。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "我在這裡已經遇到重用我的人，我很感激，不想離開。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣……真是恭喜你！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "謝謝公子。"));
            }

            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "好馬雖然很多，能看出來的人卻不多；人，也是一樣的道理吧……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "偏偏大多人都只重視外表，遇見能看到你內在的人，要珍惜才是。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……說得好。"));

            //旗標設開啟
            if (!GameTalk.GetFlag(4520))
            {
                // The flag is set after both blocks, not before them, so the check above still
                // sees it off during this first run.
                GameTalk.FlagON(4520);
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "我叫閔守，是個相馬人，工作就是替人相馬。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1204, "我選的馬外表不一定漂亮，跑起來卻一定是好的。"));
        }
        // Every branch reaches this line, so the talk state opened at the top is always closed.
        GameTalk.StartTalk(false);  //對話結束後的處理 (恢復主角角色動作, 關閉對話 UI...)。	
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        // There is no range talk here; it yields once and ends.
        yield return null;
    }
}
