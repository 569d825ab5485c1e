/*
 * Runs the dialogue scripts for quest 4023 as coroutines started on this MonoBehaviour, each
 * wrapped in GameTalk.StartTalk() and StartTalk(false). GiveQuest offers the quest and sets no
 * flag on refusal, so a later visit replays the full offer. RunQuest plays the confrontation
 * between roles 1902 and 1904 and then grants 1000 money, two of item 1105 and flag 4864.
 * ReportQuest takes the 1000 back with CostMoney and finishes the quest, so that money only passes
 * through the player between the two calls.
 */
using UnityEngine;
using System.Collections;
using KopiLua;

public class Quest4023 : MonoBehaviour {




    //主線67 狀告屈安大人  寬厚待世人

    public IEnumerator GiveQuest() {

        GameTalk.StartTalk();
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "……兒子……我的兒子啊……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "好不甘心，難道身為奴隸，就只能這樣任人欺凌至死……"));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我去朝歌找權朱的上司，幫妳兒子伸冤。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "這……怎麼可以！狀告主人，是犯罪的……"));

        // The menu opens before the player's line, and IsGetQuest is read after that line. Only
        // acceptance changes state, by adding quest 4023.
        GameTalk.ShowQuestMenu(4023);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（一時忘了法令規定……可是，怎能坐視權朱這樣草菅人命？堅持幫他伸冤嗎？）"));
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4023);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我堅持。奴隸跟主人，不都是人嗎？憑甚麼主人就能掌握奴隸的生殺大權？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "我……謝謝您、謝謝您……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養……有位恩人要為你伸冤了……天養……"));
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "的確是這樣沒錯……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "天養……天養……"));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Plays the whole confrontation first, then applies its rewards once the last line before them
    /// has been awaited.
    /// </summary>
    public IEnumerator RunQuest()
    {

        GameTalk.StartTalk();
        GameTalk.FaceRoleDir(1902, 1904, 300);
        GameTalk.FaceRoleDir(1904, 1902, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "主子，這是我特別為您找的「碧青木魄」，對您靜修大有助益啊！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "做得很好，有勞你了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "哪的話呢？主子，只要是為了您，哪有甚麼辛苦的！"));
        GameTalk.FaceRoleDir(-1, 1902, 300, 5, 601);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "當然不辛苦！因為壓根就不是你找來的！"));
        GameTalk.FaceRoleDir(1902, -1, 300);
        GameTalk.FaceRoleDir(1904, -1, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "不是他找的？甚麼意思？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他為了找這甚麼碧青木魄，硬是威脅個身帶重傷的奴隸替他四處尋訪，逼得那奴隸因傷勢過重，就死在天臺密林那裏！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "看那奴隸寧死也不敢不遵從他，想也知道他平日是怎樣對待奴隸的！"));

        GameTalk.FaceRoleDir(1904, 1902, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "權朱，這是真的嗎？"));
        GameTalk.FaceRoleDir(1902, 1904, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "我……主子……我……"));
        GameTalk.FaceRoleDir(1902, -1, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "你……身為貴族，竟然還幫奴隸伸冤，成何體統！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "奴隸雖然微賤，但也是活生生的人，怎能任意殘害？看你對奴隸如此，對平民只怕也是這樣……"));
        GameTalk.FaceRoleDir(1902, 1904, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "不！不是啊！哪的話呢？主子！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "貿然授予你官職是我不對，眼下你還不足承當大任。也罷！從今日起，我就免去你的官職，盼你能回去好好改過。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1902, "主、主子……"));
        GameTalk.FaceRoleDir(1904, -1, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "那個奴隸既然已經身故，我也沒甚麼能做的，只得予以葬殮，再好好補償他的家人。"));
        GameTalk.FaceRoleDir(-1, 1904, 300, 5, 601);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我想也只能如此了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1904, "這些貝幣請公子轉交給他的親人。此外，我有一些物事，想來能做為隨身之用，便送給仗義相告的您作為謝禮吧。"));
        // The 1000 added here is matched by CostMoney(1000) in ReportQuest. For example, starting
        // from 500, the total rises to 1500 here and drops back to 500 at the report, leaving two
        // of item 1105 as the net gain.
        GameTalk.AddMoney(1000);
        GameTalk.AddItem(1105, 2);
        // FlagON runs only while 4864 is still off, so a second pass leaves the flag as it is.
        if (!GameTalk.GetFlag(4864)) {
            GameTalk.FlagON(4864);
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（回去找天養的母親吧。）"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {

        GameTalk.StartTalk();
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "您回來了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我已將事情原委轉告權朱的上司，他是個通情達理的人，已將權朱免職作為懲戒。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "另外，這些貝幣可作為葬殮之用，妳就收下吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "謝謝……謝謝您……嗚……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "我沒甚麼可以報答您的，這件家傳的寶物，就請您收下吧……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我怎麼可以拿妳的家傳寶物？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1903, "反正我也沒有孩子可以傳了，相信它對您會更加有用……請代替天養好好使用它吧……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝謝妳的盛意……我會珍惜它的。"));
        // Removes the same 1000 granted in RunQuest once the dialogue has played, and only then
        // finishes quest 4023.
        GameTalk.CostMoney(1000);
        GameTalk.FinishQuest(4023);
        GameTalk.StartTalk(false);
        yield return null;

    }

}
