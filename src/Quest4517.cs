/*
 * Drives one quest's dialogue as three Unity coroutines: offering the quest, a reminder while it
 * runs, and the report on completion. Each opens a talk session with GameTalk.StartTalk(true) and
 * yields on each dialogue coroutine it starts, so the lines play one after another. Each then
 * closes the session with StartTalk(false) and yields once more. Quest state changes only through
 * GameTalk.AddQuest, FlagON and FinishQuest.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// StartCoroutine is an instance member of MonoBehaviour, so these methods need an attached
/// component, and callers must start them as coroutines for them to play.
/// </summary>
public class Quest4517 : MonoBehaviour {
    public IEnumerator GiveQuest () {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "今日「國樂」演奏中十分常見的許多樂器，如胡琴、揚琴、琵琶、嗩吶、箄篥、葫蘆絲，甚至低音提琴……等，其實原本都是外族樂器。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "它們隨著歷史上民族文化的交流與融合，最後被吸收，成為國樂家族的重要成員。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "反倒是華夏原生的「雅樂」，許多樂器都因為時代洪流的變遷，被淘汰、甚而消失，令人十分遺憾。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "然而從另一方面來看，也由於這些外來的新樂器本身擁有更豐富的表現力，因此讓國樂變得更豐富、更多彩，帶來全新的生命力。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "時至今日，近代西洋的鋼琴、管弦樂，甚至流行樂中的電鋼琴、電吉他、爵士鼓……等，也都十分融洽地與國樂中各樂器共舞，彼此交融，開拓出前所未有的優美新境界。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "從音樂上，大概最能強烈感受到文化融合後的力量，以及其無窮的魅力。"));

        // Both choice texts must be set before ShowTalkSelectMenu displays them; GetTalkSelectID
        // reads the picked id only after the menu coroutine has finished.
        GameTalk.SetTalkSelectText(1, "我懂了！");
        GameTalk.SetTalkSelectText(2, "你在說什麼？");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("這一次任務，希望讓大家收集「雅樂」樂器群，重溫許多早已失落的上古樂器，緬懷一下它們曾活躍的古老時代。"));

        int select = GameTalk.GetTalkSelectID();
        // Only choice 1 registers the quest; choice 2 plays two more lines, and any other id skips
        // both branches, so the talk closes without adding the quest.
        if (select == 1) {
            GameTalk.AddQuest(4517);

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你說得沒錯！我們華夏人的東西，怎麼可以因那什麼「時代」、什麼「洪流」的緣故，被淘汰而消失！？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那叫「時代」和「洪流」的人在哪裡？是周人的將領嗎？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "咳，不用這樣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "你只要把一些幾近失傳的樂器替我找來，也許能透過這個事件，讓這優美的樂音在我那個年代繼續傳承下去。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔……好吧，你要本公子替你找些什麼？"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "磬、篪、籥、柷、敔……就這些吧。"));

            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "磬、篪、籥、柷、敔？這些樂器並不特別難找呀，包在本公子身上！"));

            // The flag and the role changes below happen only in the accepting branch, after
            // AddQuest and the dialogue.
            GameTalk.FlagON(18054);

            // The ids 6524 through 6528 each get the same HideRole and SetNoCollider pair with
            // false, so adding or removing one needs both calls.
            GameTalk.HideRole(6524, false);
            GameTalk.SetNoCollider(6524, false);

            GameTalk.HideRole(6525, false);
            GameTalk.SetNoCollider(6525, false);

            GameTalk.HideRole(6526, false);
            GameTalk.SetNoCollider(6526, false);

            GameTalk.HideRole(6527, false);
            GameTalk.SetNoCollider(6527, false);

            GameTalk.HideRole(6528, false);
            GameTalk.SetNoCollider(6528, false);
        } else if (select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "什麼電鋼琴、電吉他、爵士鼓……淨是些沒聽過的東西……可以吃嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "呃……那算了。（早知道當初就把這次主角寫得多具有文化、音樂涵養一些……）"));
		}

        // Every branch, including an unmatched choice id, reaches this line, so the session opened
        // at the start is closed.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Changes no quest state and shows a single line.
    /// </summary>
    public IEnumerator RunQuest () {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "你替我找到磬、篪、籥、柷、敔了嗎？"));

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest () {
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這些便是你要的樂器了。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "謝謝，太感謝了！維護華夏樂音，你居功不小呀！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈，我也這麼覺得！"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "對了，作為謝禮，這只笛子就送給#瑚#月吧。"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？！為什……明明……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "呵呵呵，別客氣，快收下吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（算了，把這笛子轉送給#瑚#月，她應該會很高興。）"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "世上最能感受文化融合後的力量，以及其無窮的魅力的事物，便是音樂了吧。"));

        // FinishQuest runs only after every report line has been shown, and before the talk
        // session closes.
        GameTalk.FinishQuest(4517);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
