/*
 * Runs the dialogue scripts for quest 4021 as Unity coroutines started on this MonoBehaviour:
 * GiveQuest makes the offer, RunQuest plays while the quest is active, and ReportQuest handles
 * turning it in. Each public entry wraps its lines between GameTalk.StartTalk() and
 * StartTalk(false). Every message is awaited through a nested StartCoroutine, so lines play
 * strictly in order. Flags 4993 and 4994 carry progress between visits to GiveQuest, so the long
 * opening scene plays only until one of them is set. ShowPage1 holds the accept-or-decline step
 * that two of GiveQuest's paths share, and ReportQuest sets flag 4995 and finishes the quest.
 */
using UnityEngine;
using System.Collections;
using KopiLua;


public class Quest4021 : MonoBehaviour {

    //主線64 索取簡陋造物圖紙→朝歌

    public IEnumerator GiveQuest() {

        GameTalk.StartTalk();

        // Flag 4993 is set only when the offer in ShowPage1 is declined, so a returning visitor
        // goes straight back to the offer. The empty branch for flag 4994, which is set after
        // choosing not to warn, skips only the opening scene. The warning prompt below still runs
        // in that case, because 4993 is still off.
        if (GameTalk.GetFlag(4993)) {
            yield return StartCoroutine(ShowPage1());
        }
        else if (GameTalk.GetFlag(4994)) {

        }
        else
        {
            GameTalk.FaceRoleDir(1912, 1913, 200);
            GameTalk.FaceRoleDir(1913, 1912, 200);
            GameTalk.FaceRoleDir(1914, 1912, 200);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "丫頭，這男的是誰啊？怎麼他說的話，阿爺我一句也聽不明白呢？什麼神什麼袍啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，其實我也不是很明白。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "哼，敢做就不敢認了？本神就再說一次－－"));
            GameTalk.FaceRoleDir(1914, 1913, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "那日本神在河邊沐浴，把素袍放在岸上，誰知妳這妮子探首窺探，看到了本神真身！"));
            GameTalk.FaceRoleDir(1913, 1914, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "看到真身也罷，沒想到妳還趁本神不注意，把本神的素袍偷走！還不快把素袍還給本神！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "……丫頭，這男的是誰啊？怎麼他說的話，阿爺我一句也聽不明白呢？什麼神什麼袍啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "哼，那本神就再說一次－－"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "得了得了，你別再說了，你再說幾百次，我還是聽不懂呀！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "我那天只找到了能召喚玄鳥的賢者之石，可沒偷你什麼素袍。再說，你沒事大喇喇在河邊洗澡，也不遮一下，還怪人不小心看到呀？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "終於承認了吧！本神的素袍一旦脫下，就會暫褪仙物之貌轉化為石子外觀，以免宵小覬覦。誰知妳這廝，竟仍能識破其貌，將它盜走！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "啥？！難不成我找到的賢者之石？就是你的素袍？！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "沒話說了吧，還不把素袍還來！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "丫頭，現在什麼情況？妳是說妳真的偷了人家的衣服，還看光了人家的身子！？"));
            GameTalk.FaceRoleDir(1913, 1912, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，我沒看人家……身子……但如果他說的是真的，上次我給你的賢者之石，其實是他的素袍……奇怪，明明跟秘笈上畫的一模一樣啊……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "…………"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "咳、咳，阿爺，咱們快把之前那顆石頭還給他，免得他繼續糾纏。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "妳忘了嗎？那顆石頭阿爺已經拿去冶煉，召喚玄鳥啦！說起這阿爺就氣，那石子一點用也沒有，玄鳥沒召喚成功，只變成一隻能飛的東西！"));
            GameTalk.FaceRoleDir(1914, 1912, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "你把我的素袍給毀了！？那可是本神飛升的重要工具！給我賠！"));
            GameTalk.FaceRoleDir(1912, 1914, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "賠？那沒用的石頭還要賠啊？而且那隻能飛的東西現在也不在我手上……啊，就是那邊那個公子！是他用的，找他賠去！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "什麼！？（好像被捲入奇怪的事件裡去了……）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "此事休想推諉！素袍被毀既已成定局，休怪本神決絕。本神聽聞以童女獻祭，亦有助於飛升，留汝等幾日道別，然後本神前來取人！"));

            // The message box is closed before the fade. Role 1914 is moved to map 28001 between
            // the two WaitFadeTime calls, so the change of map happens after the first fade
            // completes and before the second one starts.
            GameTalk.CloseTalkMsg();
            yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
            GameTalk.ChangeRoleMap(1914, 28001, 0f, 1f, 0f, 0f);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));

        }

        // This block is reached on a first visit right after the opening scene, and on later
        // visits when only 4994 is set. It is skipped when 4993 is set, because ShowPage1 has
        // already run above.
        if (!GameTalk.GetFlag(4993)) {

            GameTalk.FaceRoleDir(1913, 1912, 300);
            GameTalk.FaceRoleDir(1912, 1913, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺……他說的童女是誰？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "是個叫童女的人嗎？不管怎樣他走了，這樣咱爺孫沒事了，哈哈哈！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（什麼？這爺孫也太………聽不出來那人指的是這姑娘嗎？）"));

            // Option ids 1 and 2 set here are the values GetTalkSelectID can report once
            // ShowTalkSelectMenu finishes. Id 1 leads into the offer, and any other value takes
            // the else branch as a refusal to warn.
            GameTalk.SetTalkSelectText(1, "提醒");
            GameTalk.SetTalkSelectText(2, "不提醒");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("（不提醒他們，他們恐怕會遭遇危險，要不要提醒他們？）"));

            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你們怎麼還有時間說傻話，聽不出那人是要拿這姑娘獻祭嗎！"));
                GameTalk.FaceRoleDir(1912, -1, 300);
                GameTalk.FaceRoleDir(1913, -1, 300);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "什麼？！那、那……"));
                GameTalk.FaceRoleDir(1913, 1912, 300);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，怎麼辦，我還不想死啊！"));
                GameTalk.FaceRoleDir(1912, 1913, 300);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "別怕別怕，阿爺有辦法，上次能造出隻飛鳥來，這次一定也可以做出兵器，對付那個本神！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，本神是一種自稱啦……"));
                // Accepting the warning leads into the same offer page that visitors see when they
                // come back after declining the offer.
                yield return StartCoroutine(ShowPage1());
            }
            else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我先把自己的事忙完吧……）"));
                // Flag 4994 makes the next GiveQuest skip the opening scene, but this prompt
                // repeats because 4993 stays off.
                GameTalk.FlagON(4994);
            }
            
        }
    

        // Talk mode is closed on every path, then one frame is yielded before the coroutine ends.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// This is the shared offer step. It never calls StartTalk itself, so it depends on the caller
    /// having opened talk mode, as GiveQuest does on both paths that reach it.
    /// </summary>
    public IEnumerator ShowPage1()
    {
        GameTalk.FaceRoleDir(1912, -1, 300);
        // The quest menu opens before the speech, and IsGetQuest is read only after the speech's
        // wait completes. The answer given by then decides which branch below runs.
        GameTalk.ShowQuestMenu(4021);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子，你可願再助我爺孫倆一次，把製作兵器的材料替我集來？"));
        if (GameTalk.IsGetQuest())
        {
            // Accepting adds quest 4021 but sets no flag, so GiveQuest's flag checks are
            // unchanged. If an earlier offer was declined, 4993 stays on.
            GameTalk.AddQuest(4021);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，你們需要甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "不灰木、火炎石、黃銅礦、墨玉及絲線……我們的命運，就操縱在你手上啦！"));
            GameTalk.FaceRoleDir(1913, 1912, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，這次還需要甚麼賢者之石嗎？"));
            GameTalk.FaceRoleDir(1912, 1913, 300);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "那是召喚玄鳥用的，這次不需要！不過秘笈上還記載了其他奇物，我們這鄉下地方找不到，可能要到朝歌才有……"));

        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我目前手頭還有些事情，可能暫時沒時間幫你們跑腿……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子，拜託你啊！如果你願意為我們走這一趟，救我乖襄兒一命，也許……也許我還能把乖襄兒許配給你！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺……你……你在說甚麼嘛！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "丫頭，這位小夥子長得好看，又熱心……妳都臉紅了，阿爺沒說錯吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "討、討厭啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………………………"));
            // This check comes before FlagON, so partner messages 4040 and 4041 are sent only on
            // the first refusal. Later refusals replay the dialogue alone.
            if (!GameTalk.GetFlag(4993)) {
                GameTalk.PartnerTalkMsg(4040, 1);
                GameTalk.PartnerTalkMsg(4041, 1);
            }
            // Setting 4993 makes every later GiveQuest jump straight to this page and skip both
            // the opening scene and the warning prompt.
            GameTalk.FlagON(4993);
        }

        

    }

    /// <summary>
    /// Reminder dialogue shown while the quest is active. It changes no flags, quest state or
    /// inventory.
    /// </summary>
    public IEnumerator RunQuest()
    {

        GameTalk.StartTalk();

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "小夥子，你東西找齊了沒有？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我還沒找齊……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "你可要快一點！救我乖襄兒就看你啦！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好好好！"));

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {

        GameTalk.StartTalk();
        GameTalk.FaceRoleDir(1913, -1, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "你拿到材料了？小夥子，真是辛苦你了！等這次難關一過，我和乖襄兒定會好好答謝公子！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……如果是許配之類的……就不用了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "公子，這件衣服是那個奇怪的神人上次來時送我的，這款式太花俏了我也不喜歡，就送您作答謝吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "謝、謝謝……（奇怪，那神人不是要抓這姑娘去獻祭嗎？竟然還送她衣服！？）"));
        GameTalk.FaceRoleDir(1912, 1913, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "接下來，就是秘笈上的奇物了……"));
        GameTalk.FaceRoleDir(1913, 1912, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺，我再去找吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "不行，朝歌那麼遠，而且萬一妳又遇到危險了呢？乖乖給我待在這兒！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "阿爺……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……他們好像已經忘記我在這兒了，先離開吧……）"));
        // Flag 4995 is set just before FinishQuest(4021) closes the quest, and both happen only
        // after the whole closing dialogue has played.
        GameTalk.FlagON(4995);
        GameTalk.FinishQuest(4021);
        GameTalk.StartTalk(false);
        yield return null;

    }

}
