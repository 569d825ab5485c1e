/*
 * Runs quest 4007, role 1905's second timber request, in the same shape as Quest4006. GiveQuest
 * chooses intro and request lines from flags, including 4894 and 4895 that Quest4006 sets on
 * accept or refuse, then offers the quest and records acceptance in 4899 or refusal in 4898.
 * RunQuest is one reminder line. ReportQuest finishes the quest, swaps 1905 for roles 1923 and
 * 1924 between two fades, and awaits Reward, whose item ladder shares its flags with
 * Quest4006.Reward. Every coroutine brackets its lines with StartTalk(true) and StartTalk(false)
 * and awaits each line in sequence.
 */
using UnityEngine;
using System.Collections;
public class Quest4007 : MonoBehaviour
{
    public Quest4007() {
    }
    public IEnumerator GiveQuest() {
        GameTalk.StartTalk(true);
        // Flag 4898 is set only on refusal below, so after refusing, the next visit skips the
        // intro and goes straight to the request line.
        if (!GameTalk.GetFlag(4898)) {
            // With && binding tighter than ||, this holds when 4894 and 6317 are both set. It also
            // holds when 4895 is clear and any one of Quest4006's three intro clauses holds: 4886
            // with 6315; 4878 with 6313 and 4887 clear; or 4871 with 6311 and both 4887 and 4879
            // clear. Example: with 4895 and 4887 clear and 4878 and 6313 set, the reproachful
            // intro plays even with 4894 off.
            if (GameTalk.GetFlag(4894) && GameTalk.GetFlag(6317) || (!GameTalk.GetFlag(4895) && GameTalk.GetFlag(4886) && GameTalk.GetFlag(6315) || (!GameTalk.GetFlag(4895) && !GameTalk.GetFlag(4887) && GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || !GameTalk.GetFlag(4895) && !GameTalk.GetFlag(4887) && !GameTalk.GetFlag(4879) && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311)))) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "又見到您了！您上次不是說要幫我找木材？讓我痴痴等得好久啊……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這……抱歉抱歉，我實在是太忙了……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "沒關係，您有這份心意就夠了。只是我這邊的問題還是沒解決……"));
            }
            else {
                // Checks four flags, adding 6316 to Quest4006's three; any one of them picks the
                // repeat-customer intro.
                if (GameTalk.GetFlag(6316) || GameTalk.GetFlag(6314) || GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310)) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "嗨唷！您可真是小人我的救星啊！定是神靈保佑，讓我缺木材的時候又見到您，呵呵～"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽這番話……你……又缺木材了……"));
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您真是天資聰穎！今年的雨水真是太多了，木材實在缺得兇……"));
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
            // Same test as the intro, evaluated again so the request line matches it; this block
            // also runs when 4898 has skipped the intro.
            if (GameTalk.GetFlag(4894) && GameTalk.GetFlag(6317) || (!GameTalk.GetFlag(4895) && GameTalk.GetFlag(4886) && GameTalk.GetFlag(6315) || (!GameTalk.GetFlag(4895) && !GameTalk.GetFlag(4887) && GameTalk.GetFlag(4878) && GameTalk.GetFlag(6313) || !GameTalk.GetFlag(4895) && !GameTalk.GetFlag(4887) && !GameTalk.GetFlag(4879) && GameTalk.GetFlag(4871) && GameTalk.GetFlag(6311)))) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "這次客人要五根檜木，若交不出來，我的生意就完了……"));
            }
            else {
                // Same four flags as the intro check; the inner parentheses do not change the
                // result of the chained ||.
                if (GameTalk.GetFlag(6316) || GameTalk.GetFlag(6314) || (GameTalk.GetFlag(6312) || GameTalk.GetFlag(6310))) {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "現下上哪找木材都是找不著了，只是我之前答應給人的五根檜木……要是交不出，可就棘手了！"));
                }
                else {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "我只能另行收購別地的木材了，只是這個時節，要收購五根檜木可不容易，我上哪去找吶……"));
                }
            }
        }
        // The menu opens before the prompt, and IsGetQuest is queried only after the prompt has
        // been awaited.
        GameTalk.ShowQuestMenu(4007);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……他要五根檜木，要不要幫他找？）"));
        if (GameTalk.IsGetQuest()) {
            // Acceptance registers quest 4007, then sets 4899; the guard skips FlagON when the
            // flag is already on.
            GameTalk.AddQuest(4007);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我幫你找那五根檜木吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "謝謝您、謝謝您！您要是找到了木材，就請盡快過來，遲了，我便不在這啦。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好吧。"));
            if (!GameTalk.GetFlag(4899)) {
                GameTalk.FlagON(4899);
            }
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這真是挺麻煩的，還是算了。）"));
            // Refusal sets 4898, which gates the intro at the top of GiveQuest on the next visit.
            if (!GameTalk.GetFlag(4898)) {
                GameTalk.FlagON(4898);
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
    public IEnumerator RunQuest() {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您可有五根檜木要給我？"));
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Unlike Quest4006, the report opens with 1905's thanks rather than a line from speaker -1.
    /// </summary>
    public IEnumerator ReportQuest() {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "多謝您！要是沒有您……我們這上下十餘人早就……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "可這樣指望人的日子不能長久。我看，這也該是我最後一次求人相助啦。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "唔，難道說，你以後不賣木材了嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "那倒不是！只是我把以前攢的老本，拿去買了一座山頭，以後便不愁木料從何而來啦。那些伐木的兄弟們，也全遷到了那山頭上，從此便在那安寨落戶。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "不過，要是沒有您的援助，我們也沒有這安穩的一天，這一切都得多謝您。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不用謝！這樣說來，以後要見面也不容易啦？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "是啊，以後要見面就難了……"));
        // Adds 6316 to the three flags that Quest4006.ReportQuest checks. Any one set picks the
        // short farewell; otherwise the full 土靈王朱 explanation plays. Neither branch changes a
        // flag.
        if (GameTalk.GetFlag(6310) || GameTalk.GetFlag(6312) || GameTalk.GetFlag(6314) || GameTalk.GetFlag(6316)) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "您幫了我這麼多忙，我真不知該怎麼謝您，只好再種下「土靈王朱」，讓您省點走路的力氣。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "「土靈王朱」如此神奇，你怎麼不留著自己用？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "「土靈王朱」種下之後，我也能用光陣來去，同樣是能受它的好處吶。以後就難得再見了，咱們就此別過，請多保重！"));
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
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1905, "呵呵，我趕著去交貨。您請自便，請多保重！"));
        }
        // Same order as Quest4006: finish the quest, close the message, fade, swap roles, fade
        // back, then Reward. Here 1923 and 1924 are unhidden with SetNoCollider false.
        GameTalk.FinishQuest(4007);
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 1.0f));
        GameTalk.HideRole(1905, true);
        GameTalk.SetNoCollider(1905, true);
        GameTalk.HideRole(1923, false);
        GameTalk.HideRole(1924, false);
        GameTalk.SetNoCollider(1923, false);
        GameTalk.SetNoCollider(1924, false);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 1.5f));
        yield return StartCoroutine(Reward());
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Identical ladder to Quest4006.Reward over the same flags 4873, 4880, 4888, 4896 and 4897, so
    /// whichever report runs later receives the next rung. Example: if 4873 is on and 4880 off when
    /// this runs, it sets 4880 and adds item 1311.
    /// </summary>
    public IEnumerator Reward() {
        GameTalk.StartTalk(true);
        if (!GameTalk.GetFlag(4873)) {
            GameTalk.FlagON(4873);
        }
        else {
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
                        // Once 4897 is on, every test fails and the call only opens and closes the
                        // talk.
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
