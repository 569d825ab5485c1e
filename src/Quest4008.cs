/*
 * Plays quest 4008 as an argument between roles 1906 and 1907, in which a menu pick completes the
 * quest within the same visit. GiveQuest stages the argument and offers the quest. On acceptance
 * it awaits ShowPage1, which records the pick in flag 4935 or 4936 and calls FinishQuest; refusal
 * sets 4945. RunQuest and ReportQuest only open and close a talk.
 */
using UnityEngine;
using System.Collections;
public class Quest4008 : MonoBehaviour
{
    public Quest4008() {
    }
    public IEnumerator GiveQuest() {
        GameTalk.StartTalk(true);
        // 4945 is set only on refusal, so a returning visitor skips the argument. FaceRoleDir
        // first turns 1906 and 1907 toward each other; after the block both turn toward target -1
        // whether or not it ran.
        if (!GameTalk.GetFlag(4945)) {
            GameTalk.FaceRoleDir(1906, 1907, 300.0f, 0, 0);
            GameTalk.FaceRoleDir(1907, 1906, 300.0f, 0, 0);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "當扈是所有魔獸中最可愛的吧？長得跟雉雞一樣，說不定肚子餓了還可以烤來吃……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "要我說，鵁精比較可愛，羽毛比較長，又是精怪，感覺吃了能帶給人神力。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "精怪能吃嗎？我表示懷疑。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "魔獸吃了才會拉肚子吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "你頭腦有問題，還是當扈好，當扈比鵁精好。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "突然罵人是怎麼回事？鵁精比較好！你這沒品味的人！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這兩個人在吵什麼無聊的東西……）"));
        }
        GameTalk.FaceRoleDir(1906, -1, 300.0f, 0, 0);
        GameTalk.FaceRoleDir(1907, -1, 300.0f, 0, 0);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "喂！你！在旁邊偷聽我們講話幹嘛？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我沒有偷聽，我光明正大地聽。"));
        // The menu is shown before 1907's question, and IsGetQuest is read only after that
        // question has been awaited.
        GameTalk.ShowQuestMenu(4008);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "既然你都偷聽了，就給我表達意見。快告訴我們，你覺得當扈可愛還是鵁精可愛？"));
        if (GameTalk.IsGetQuest()) {
            GameTalk.AddQuest(4008);
            // Accepting finishes the quest inside ShowPage1, which leaves RunQuest and ReportQuest
            // with no lines to play.
            yield return StartCoroutine(ShowPage1());
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們兩個真是莫名其妙，連魔獸與精怪也想吃，我不想加入你們的討論。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "這麼沒有探索的心，這世間的少年人喔，我看是沒救了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是啊！欸！如今這些少年人喔……真是一點用都沒有！"));
            if (!GameTalk.GetFlag(4945)) {
                GameTalk.FlagON(4945);
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Relies on the talk GiveQuest already opened and never calls StartTalk itself. Option IDs 1
    /// and 2 map to 當扈 and 鵁精. Any other ID from GetTalkSelectID plays nothing, sets no flag and
    /// leaves quest 4008 added but unfinished.
    /// </summary>
    public IEnumerator ShowPage1() {
        GameTalk.SetTalkSelectText(1, "當扈！！");
        GameTalk.SetTalkSelectText(2, "鵁精！！");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("哪個比較可愛？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當扈！！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "連這路人都說了是我的當扈可愛！是吧？想想那小巧的鳥嘴、圓滾滾的肚子……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "你……你根本就只是想把牠烤來吃，我說得對吧？"));
            // Flag 4935 records the first pick before the thank-you line, and FinishQuest follows
            // that line; the second pick mirrors this with 4936.
            GameTalk.FlagON(4935);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "亂講……這位路人，虧得你公正，支持我。多謝你，請收下我的謝禮！"));
            GameTalk.FinishQuest(4008);
        }
        else {
            if (select == 2) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "鵁精！！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "是不是？連這位路人都說我的鵁精可愛！看那細緻的長羽毛，多麼有氣質……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1906, "氣質？你剛剛還說吃牠會有神力呢！哈，哈哈，哈哈哈。"));
                GameTalk.FlagON(4936);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1907, "別理他，這位路人，多謝你啦！要不是你幫忙，他還不知要煩我到幾時呢。這些東西就送給你吧！"));
                GameTalk.FinishQuest(4008);
            }
        }
    }
    public IEnumerator RunQuest() {
        GameTalk.StartTalk(true);
        GameTalk.StartTalk(false);
        yield return null;
    }
    public IEnumerator ReportQuest() {
        GameTalk.StartTalk(true);
        GameTalk.StartTalk(false);
        yield return null;
    }
}
