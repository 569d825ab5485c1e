/*
 * Drives quest 4006's dialogue with role 1905 as coroutines. Each coroutine opens a talk with
 * GameTalk.StartTalk(true), awaits every line through StartCoroutine so lines play strictly in
 * order, and closes with StartTalk(false). GiveQuest picks intro and request lines from story
 * flags, offers the quest through ShowQuestMenu, and records acceptance in flag 4894 or refusal in
 * flag 4895. RunQuest plays a single reminder line. ReportQuest finishes the quest, swaps role
 * 1905 out for roles 1921 and 1922 between two fades, then awaits Reward, which hands out the next
 * item on a flag ladder that Quest4007.Reward also walks.
 */
using UnityEngine;
using System.Collections;
public class Quest4006 : MonoBehaviour
{
    public Quest4006() {
    }
    public IEnumerator GiveQuest() {
        GameTalk.StartTalk(true);
        // Flag 4895 is set only when the offer is refused below, so after one refusal the next
        // visit skips this intro and goes straight to the request line and the menu.
        if (!GameTalk.GetFlag(4895)) {
            // Because && binds tighter than ||, this holds when 4886 and 6315 are both set, or
            // when 4878 and 6313 are set with 4887 clear, or when 4871 and 6311 are set with both
            // 4887 and 4879 clear. The same test is repeated in the request block below so the
            // request line matches this intro.
            if (GameTalk.GetFlag(4886) && GameTalk.GetFlag(6315) || (!GameTalk.GetFlag(4887) && GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || !GameTalk.GetFlag(4887) && !GameTalk.GetFlag(4879) && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311))) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "又見到您了！您上次不是說要幫我找木材？讓我痴痴等得好久啊……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……抱歉抱歉，我實在是太忙了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "沒關係，您有這份心意就夠了。只是我這邊的問題還是沒解決……"));
            }
            else {
                // Reached only when that test fails. Any one of 6314, 6312 or 6310 selects the
                // shorter repeat-customer intro; with none of them set, the full first-meeting
                // story plays.
                if (GameTalk.GetFlag(6314) || GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310)) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您真是越來越神采奕奕啦！定是老天保佑，讓我在這時候又見到您，呵呵。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不必說客套話，你……該不會是又缺木材了吧？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您真聰明，正如您所說，看來今年不是木材豐收年，各地的木材都缺得兇……現下上哪找木材都是找不著了。"));
                }
                else {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "真是……怎麼會這樣呢……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "發生甚麼事了？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我是木材商人，往年必至此地收購木材，這兒的人也會把樹砍好了等我來，大家不需約定就知道的。可是……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他們這次不守約定嗎？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "那倒不是，今年他們也十分守信……只是不知怎地，近日降的雨多，木材吃飽了水，都泡爛啦！"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "泡爛了還能賣嗎？"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "泡爛了自然不能賣，只是這兒的人平日便是靠著跟我做買賣，掙一年用度，於情總不能丟下他們不管哪。"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣啊！（這人心倒挺善良……）"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "只是，這些木頭不能轉賣出去，如果湊不到顧客要的木材，我的信譽可就完了……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那該怎麼辦呢？"));
                }
            }
        }
        {
            // This bare block runs whether or not the intro played and reuses the same three-way
            // flag split. No flag is set between the two tests here, so the request line falls
            // into the same case as the intro chosen above.
            if (GameTalk.GetFlag(4886) && GameTalk.GetFlag(6315) || (!GameTalk.GetFlag(4887) && GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || !GameTalk.GetFlag(4887) && !GameTalk.GetFlag(4879) && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311))) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "這次客人要十根樟木，若交不出來，我的生意就完了……"));
            }
            else {
                if (GameTalk.GetFlag(6314) || GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310)) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我這次需要十根樟木，若交不出來，我的信譽該怎麼辦呢……"));
                }
                else {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我只能另行收購別地的木材了，只是這個時節，要收購十根樟木可不容易，我上哪去找吶……"));
                }
            }
        }
        // The quest menu is opened before the prompt line, and IsGetQuest is queried only after
        // that prompt has been awaited.
        GameTalk.ShowQuestMenu(4006);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（要不要幫他找那十根樟木？）"));
        if (GameTalk.IsGetQuest()) {
            // Accepting registers quest 4006 and then sets flag 4894, which Quest4007 tests
            // together with 6317 in its own intro choice. The guard skips FlagON when the flag is
            // already on.
            GameTalk.AddQuest(4006);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（既然遇見了，總不好扔著他不管。）我幫你找吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您真是大好人！請替我找十根樟木便行啦。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "對了，這兒我待不久的……您要是找到了木材，就請盡快過來。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "多謝您仗義相助，呵呵！"));
            if (!GameTalk.GetFlag(4894)) {
                GameTalk.FlagON(4894);
            }
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我幫他會不會反而害了他？這樣下去，他恐怕以後都不會自己找木材了！）"));
            // Refusal sets 4895. On later visits this suppresses the intro above, and in Quest4007
            // it blocks every clause of the intro test except the one on 4894.
            if (!GameTalk.GetFlag(4895)) {
                GameTalk.FlagON(4895);
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Plays one reminder line from role 1905 and changes no flag or item.
    /// </summary>
    public IEnumerator RunQuest() {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "請問您找來十根樟木了嗎？"));
        GameTalk.StartTalk(false);
        yield return null;
    }
    public IEnumerator ReportQuest() {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是你要的十根樟木。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "多謝您！我們這上下十餘人，都是多虧您才有救。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "只是這年頭不穩，要我看，恐怕接著的木材也供不太上……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……若是又有這樣的事，我再看看幫不幫得上忙好了。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "多謝您！希望這樣的事，別再發生得好……"));
        // Any one of 6310, 6312 or 6314 selects the short closing; otherwise 1905 explains the
        // 土靈王朱 at length. Neither branch sets a flag.
        if (GameTalk.GetFlag(6310) || GameTalk.GetFlag(6312) || GameTalk.GetFlag(6314)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "多謝您又幫我忙，看您這麼精神飽滿的，想必那光陣用得還習慣吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "既然如此，我手頭上這土靈王朱，便繼續在這太華翠林種下了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "那麼我趕去交貨了，再會！"));
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "無論如何，缺的木材找齊了，心情也輕鬆多啦。接著換我幫您個忙，給您省點腳力……寶貝，土靈王朱！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "傳說中有個灰不溜丟的寶貝，在迷宮中迷路時用了就能回到出口……難道這就是那傳說中的「土靈珠」？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不，那可是隔壁棚秘傳之寶，我哪會有？這是「土靈王朱」。想當初，我在隔壁棚跪求三天三夜，好不容易才求來這贗品的作法……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "隔壁棚是什麼地方？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您先別插話，讓我說完。雖然它是贗品，還是挺管用的，我只要把王朱種在土裡，它們便會生出光陣，相互連結，從這山頭到那山頭片刻就到，只需走進光陣便成。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "所以只要走進光陣，就能縮短路途了，是嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不知道，我沒試過。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼？你沒試過，還要我－－"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "呵呵，我趕著去交貨。您請自便，我先走一步啦！"));
        }
        // FinishQuest runs before the fade and role swap, and Reward is only awaited after the
        // second fade, so the ladder item is granted once the scene change has played out.
        GameTalk.FinishQuest(4006);
        GameTalk.CloseTalkMsg();
        // The swap sits between the two WaitFadeTime calls, whose first arguments go 1.0 then 0.0.
        // Role 1905 is hidden and gets SetNoCollider true, while 1921 and 1922 are unhidden with
        // SetNoCollider false.
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 1.0f));
        GameTalk.HideRole(1905, true);
        GameTalk.SetNoCollider(1905, true);
        GameTalk.HideRole(1921, false);
        GameTalk.HideRole(1922, false);
        GameTalk.SetNoCollider(1921, false);
        GameTalk.SetNoCollider(1922, false);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 1.5f));
        // Reward is awaited inside this open talk; it calls StartTalk(true) and StartTalk(false)
        // itself before the closing StartTalk(false) here.
        yield return StartCoroutine(Reward());
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Advances one rung per call along a flag ladder. The first call only sets 4873; each later
    /// call sets the next flag (4880, 4888, 4896, 4897) and adds one of items 1311, 1327, 1343,
    /// 1346 in that order. Quest4007.Reward uses the same flags, so completing both quests climbs
    /// two rungs in total, and once 4897 is on nothing more is given.
    /// </summary>
    public IEnumerator Reward() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(4873)) {
            GameTalk.FlagON(4873);
        }
        else {
            // Example: with 4873 and 4880 on but 4888 off, the first two tests fail and the third
            // sets 4888 and adds item 1327. Each rung checks only its predecessor, so with 4873
            // off the first branch always wins and only sets 4873.
            if (GameTalk.GetFlag(4873) && !GameTalk.GetFlag(4880)) {
                GameTalk.FlagON(4880);
                GameTalk.AddItem(1311, 1, true);
            }
            else {
                if (GameTalk.GetFlag(4880) && !GameTalk.GetFlag(4888)) {
                    GameTalk.FlagON(4888);
                    GameTalk.AddItem(1327, 1, true);
                }
                else {
                    if (GameTalk.GetFlag(4888) && !GameTalk.GetFlag(4896)) {
                        GameTalk.FlagON(4896);
                        GameTalk.AddItem(1343, 1, true);
                    }
                    else {
                        if (GameTalk.GetFlag(4896) && !GameTalk.GetFlag(4897)) {
                            GameTalk.FlagON(4897);
                            GameTalk.AddItem(1346, 1, true);
                        }
                    }
                }
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
