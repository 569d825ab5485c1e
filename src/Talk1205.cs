/*
 * Runs a Unity coroutine conversation with NPC 1205 that, depending on story-progress flags,
 * either offers a paid elephant race or says the race is closed. DoTalk picks the phase. An
 * acceptance menu (ShowAnswer1 or ShowAnswer2) takes a 300-coin fee, a companion menu sets one
 * companion flag, and an elephant menu starts one of four three-leg race coroutines. Each race leg
 * sets a result flag (4524, 4525, 4526) on a win and plays a cutscene. DoTalk then pays out by how
 * many result flags are on, grants once-only companion rewards on a full win, and calls
 * elephantgameflag to clear the per-race flags. All shared state lives in GameTalk flags, and each
 * step is awaited in order through StartCoroutine.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds no fields of its own, so every piece of race state passes between these coroutines through
/// GameTalk flags rather than through instance members.
/// </summary>
public class Talk1205 : MonoBehaviour {
    /// <summary>
    /// Entry point of the conversation. It runs at most one of four phase branches, each chosen by
    /// a pair of progress flags (1551/1654, 1654/1852, 1852/1951, 1951/2052). Each pair needs its
    /// first flag on and its second off. If no pair matches, nothing is said between opening and
    /// closing the talk.
    /// </summary>
    public IEnumerator DoTalk() {
        // Paired with StartTalk(false) at the end of the method, which every branch reaches
        // because nothing here exits early.
        GameTalk.StartTalk(true);

        // Clears companion and result flags before any branch reads them, so flags left from an
        // earlier visit cannot count toward this visit's payout or the third-leg win check.
        elephantgameflag();

        if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag(1654)) {
            // 4555 marks that the long introduction has been shown. It is set before the first
            // line, so every later visit in this phase takes the short greeting in the else
            // branch.
            if (!GameTalk.GetFlag(4555)) {
                GameTalk.FlagON(4555);

                // Lines alternate between speaker IDs 1205 and 1, and each is awaited, so they
                // appear strictly one after another.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "來啊！來啊！沒看過大象對吧？快過來看看，看了包管教你死了也瞑目。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不就是大象嗎？有甚麼好大驚小怪的？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "不就是大象！呿！你何時看過這麼多大象？！而且牠們都只屬於一個人欸！就是我！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "看你的服飾舉止！看來也是個貴族吧？欸！今兒個我在興頭上！讓你進來跟我玩玩賽大象！看你有沒有本事從我手上贏銅貝過去！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "賽大象！不就是大象賽跑？那跟賺銅貝有甚麼關係？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你挑隻中意的大象，在牠身上壓注，只要牠跑贏了，銅貝就是你的。跑輸了……銅貝就歸我！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "聽起來似乎很有趣……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "看在你是貴族的份上，你還能多帶個人一起進場，幫著給大象吆喝吆喝！讓牠跑快點！正好把你身邊那幾個花朵似的美人一起帶進來！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "當然啦，還是那句老話，贏的人得銅貝啊！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "有意思吧？怎麼樣？敢不敢跟我比個輸贏？"));
            } else {
                // Repeat visits skip straight to the invitation and the same acceptance menu.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你又來啦？要不要來比個輸贏？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "看你有沒有本事從我手上贏銅貝過去！"));
            }

            // Runs the accept/fee menu and, when the player accepts and pays, the whole race. On
            // return, flags 4524 to 4526 and 4544 describe what happened.
            yield return StartCoroutine(ShowAnswer1());
            
            // Payout tiers are tested from most legs won to fewest, so each earlier test takes its
            // cases before the later, looser ones see them.
            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525) && GameTalk.GetFlag(4526)) {
                // 全贏
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！沒想到你的運氣挺好的啊。贏了這回，下次可還得再來喔！"));
                // A three-leg win pays 1000 coins. Against the 300-coin entry fee, that is a net
                // gain of 700.
                GameTalk.AddMoney(1000, true);
                // At most one companion flag is on here, because ShowPage1 sets one of 4539, 4540
                // or 4542 per race. Each companion's reward is guarded by its own once-only flag
                // (4550, 4551, 4553), so a repeat full win with the same companion pays coins but
                // gives no second reward.
                if (GameTalk.GetFlag(4539) && !GameTalk.GetFlag(4550)) {
                    GameTalk.FlagON(4550);                    
                    GameTalk.PartnerTalkMsg(4011, 0.5f);
                    // 8011 guards the favorability gain and its two system messages separately
                    // from 4550. If 8011 is already on, the partner line still plays but nothing
                    // is added.
                    if (!GameTalk.GetFlag(8011)) {
                        GameTalk.FlagON(8011);
                        // Favorability is added in both argument orders, pairing 1 with 2 each
                        // way, by 10.
                        GameTalk.AddFavorability(1, 2, 10);
                        GameTalk.AddFavorability(2, 1, 10);                        
                        // PartnerTalkMsg is not awaited, so this wait is the only pause between
                        // the partner line and the system messages.
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95005, true));
                    }

                } else if (GameTalk.GetFlag(4540) && !GameTalk.GetFlag(4551)) {
                    // Companion 4540's reward also adds one of item 906, and its favorability
                    // pairs 1 with 3.
                    GameTalk.FlagON(4551);
                    GameTalk.AddItem(906, 1, true);              
                    GameTalk.PartnerTalkMsg(4012, 0.5f);
                    if (!GameTalk.GetFlag(8012))
                    {
                        GameTalk.FlagON(8012);
                        GameTalk.AddFavorability(1, 3, 10);
                        GameTalk.AddFavorability(3, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
                    }
                } else if (GameTalk.GetFlag(4542) && !GameTalk.GetFlag(4553)) {
                    // Companion 4542's reward adds item 912 and pairs favorability 1 with 5.
                    GameTalk.FlagON(4553);
                    GameTalk.AddItem(912, 1, true);
                    GameTalk.PartnerTalkMsg(4013, 0.5f);
                    if (!GameTalk.GetFlag(8013))
                    {
                        GameTalk.FlagON(8013);
                        GameTalk.AddFavorability(1, 5, 10);
                        GameTalk.AddFavorability(5, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95004, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95017, true));
                    }
                }
            } else if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525) || GameTalk.GetFlag(4524) && GameTalk.GetFlag(4526) || GameTalk.GetFlag(4525) && GameTalk.GetFlag(4526)) {
                GameTalk.AddMoney(500, true);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "今天運氣還算不錯，不過再接再勵，下次再來玩啊！"));
            } else if (GameTalk.GetFlag(4524) || GameTalk.GetFlag(4525) || GameTalk.GetFlag(4526)) {
                // Reached only with exactly one leg won, since two or three wins were taken above.
                // 200 coins is a net loss of 100 against the 300 fee.
                GameTalk.AddMoney(200, true);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "今天算贏了一半！不要緊！下次再來玩啊。"));
            } else if (!GameTalk.GetFlag(4544)) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！看來你今天的運氣不大好哪！不要緊！下次再來玩啊。"));
            }

            // Must run after the payout and reward checks, because it clears both the result flags
            // and the companion flag those checks read.
            elephantgameflag();
        } else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1852))
        {
            // Second phase (1654 on, 1852 off): no race is run and no flag other than 4555
            // changes. 4555 is shared with the first phase, so a player who already met the owner
            // there gets the short "come again later" lines.
            if (!GameTalk.GetFlag(4555))
            {
                GameTalk.FlagON(4555);

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "唷！看你挺面生啊！沒來過對吧？快過來看我的大象喔，看了包管教你死了也瞑目。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不就是大象嗎？有甚麼好大驚小怪的？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "不就是大象！呿！你何時看過這麼多大象？！而且牠們都是我的欸！全是我的！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "我這之前辦過賽大象唷，只要你選隻象來比，要是那象跑贏了，你就能贏走我的銅貝！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "欸！不過你來得不湊巧！現下大象們都累啦！要再比賽可得過陣子囉！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你要有意，下次再來啊！看你有沒有本事從我手上贏銅貝過去！"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你又來啦？唉唷！這可不湊巧了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "我那些寶貝大象都跑累啦！要再比賽可得過陣子囉！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你要有意，下次再來啊！看你有沒有本事從我手上贏銅貝過去！"));
            }
        }
        else if (GameTalk.GetFlag(1852) && !GameTalk.GetFlag(1951))
        {
            // Third phase (1852 on, 1951 off) picks one of three greetings. With neither 4558 (has
            // paid for a race) nor 4556 on, the player gets the full introduction. With 4558 on
            // but 4556 off, the elephant boast is skipped. With 4556 on, this phase's greeting was
            // already given.
            if (!GameTalk.GetFlag(4558) && !GameTalk.GetFlag(4556))
            {
                // 4556 is set before the lines so this long greeting is shown only once in this
                // phase.
                GameTalk.FlagON(4556);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "來啊！來啊！沒看過大象對吧？快過來看看，看了包管教你死了也瞑目。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不就是大象嗎？有甚麼好大驚小怪的？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "不就是大象！呿！你何時看過這麼多大象？！而且牠們都只屬於一個人欸！就是我！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "欸！今兒個我在興頭上！讓你進來跟我玩玩賽大象！看你有沒有本事從我手上贏銅貝過去！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "賽大象！不就是大象賽跑？那跟賺銅貝有甚麼關係？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你挑隻中意的大象，在牠身上壓注，只要牠跑贏了，銅貝就是你的。跑輸了……銅貝就歸我！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "當然啦，贏的人得銅貝啊！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "怎麼樣？要不要再來跟我比個輸贏？"));
            } else if (!GameTalk.GetFlag(4556))
            {
                GameTalk.FlagON(4556);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "欸！今兒個我在興頭上！讓你進來跟我玩玩賽大象！看你有沒有本事從我手上贏銅貝過去！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "賽大象！不就是大象賽跑？那跟賺銅貝有甚麼關係？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你挑隻中意的大象，在牠身上壓注，只要牠跑贏了，銅貝就是你的。跑輸了……銅貝就歸我！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "當然啦，贏的人得銅貝啊！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "怎麼樣？要不要再來跟我比個輸贏？"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "又是你啊！快過來，快過來，來參加比賽喔。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "照上次的老規矩，你還能多帶個人一起進場，幫著給大象吆喝吆喝！讓牠跑快點！正好把你身邊那幾個花朵似的美人一起帶進來！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "怎麼樣？要不要再來跟我比個輸贏？"));
            }
            
            // Same fee path as ShowAnswer1 but leads to ShowPage3, whose companion and elephant
            // choices differ from the first phase.
            yield return StartCoroutine(ShowAnswer2());

            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525) && GameTalk.GetFlag(4526)) {
                // 全贏
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！沒想到你的運氣挺好的啊。贏了這回，下次可還得再來喔！"));
                GameTalk.AddMoney(1000, true);
                // In this phase the companion flag comes from ShowPage3 (4540, 4541 or 4542), so
                // 4539's reward cannot be earned here, and 4541's reward exists only here.
                if (GameTalk.GetFlag(4540) && !GameTalk.GetFlag(4551)) {
                    GameTalk.FlagON(4551);
                    GameTalk.AddItem(906, 1, true);
                    GameTalk.PartnerTalkMsg(4012, 0.5f);
                    if (!GameTalk.GetFlag(8012))
                    {
                        GameTalk.FlagON(8012);
                        GameTalk.AddFavorability(1, 3, 10);
                        GameTalk.AddFavorability(3, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
                    }
                } else if (GameTalk.GetFlag(4541) && !GameTalk.GetFlag(4552)) {
                    // Companion 4541's reward adds item 909 and pairs favorability 1 with 4.
                    GameTalk.FlagON(4552);
                    GameTalk.AddItem(909, 1, true);
                    GameTalk.PartnerTalkMsg(4014, 0.5f);
                    if (!GameTalk.GetFlag(8014))
                    {
                        GameTalk.FlagON(8014);
                        GameTalk.AddFavorability(1, 4, 10);
                        GameTalk.AddFavorability(4, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95003, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95013, true));
                    }
                } else if (GameTalk.GetFlag(4542) && !GameTalk.GetFlag(4553)) {
                    GameTalk.FlagON(4553);
                    GameTalk.AddItem(912, 1, true);
                    GameTalk.PartnerTalkMsg(4013, 0.5f);
                    if (!GameTalk.GetFlag(8013))
                    {
                        GameTalk.FlagON(8013);
                        GameTalk.AddFavorability(1, 5, 10);
                        GameTalk.AddFavorability(5, 1, 10);
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95004, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95017, true));
                    }
                }
            } else if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525) || GameTalk.GetFlag(4524) && GameTalk.GetFlag(4526) || GameTalk.GetFlag(4525) && GameTalk.GetFlag(4526)) {
                GameTalk.AddMoney(500, true);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "今天運氣還算不錯，不過再接再勵，下次再來玩啊！"));
            } else if (GameTalk.GetFlag(4524) || GameTalk.GetFlag(4525) || GameTalk.GetFlag(4526)) {
                GameTalk.AddMoney(200, true);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "今天算贏了一半！不要緊！下次再來玩啊。"));
            } else if (!GameTalk.GetFlag(4544)) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！看來你今天的運氣不大好哪！不要緊！下次再來玩啊。"));
            }

            // Fires once, when all four once-only companion rewards are held. 4550 can be earned
            // only in the first phase and 4552 only in this one, so reaching it takes full wins
            // across both phases. It is checked whatever this visit's outcome was.
            if (GameTalk.GetFlag(4550) && GameTalk.GetFlag(4551) && GameTalk.GetFlag(4552) && GameTalk.GetFlag(4553) && !GameTalk.GetFlag(4560)) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷唷！你們幾個可真厲害！真厲害！都快把我給贏光了。"));
                GameTalk.FlagON(4560);
            }

            // Reset after the payout and reward checks, for the same reason as in the first phase.
            elephantgameflag();

        } else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2052))
        {
            // Fourth phase (1951 on, 2052 off): the race is closed again. The first-visit text
            // needs both 4555 and 4556 off and then sets 4556, so any greeting from an earlier
            // phase leads to the short lines.
            if (!GameTalk.GetFlag(4555) && !GameTalk.GetFlag(4556))
            {
                GameTalk.FlagON(4556);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "唷！看你挺面生啊！沒來過對吧？快過來看我的大象喔，看了包管教你死了也瞑目。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你看這麼多大象！而且牠們都是我的欸！全是我的！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "我這之前辦過賽大象唷，只要你選隻象來比，要是那象跑贏了，你就能贏走我的銅貝！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "欸！不過你來得不湊巧！現下大象們都累啦！要再比賽可不知是甚麼時候囉！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你要有意，下次再來啊！看你有沒有本事從我手上贏銅貝過去！"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你又來啦？唉唷！這可不湊巧了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "我那些寶貝大象都變得懶洋洋的！要再比賽可不知是甚麼時候囉！"));
            }

        }        

        // Closes the talk on every path, including when no phase branch matched.
        GameTalk.StartTalk(false);
        // Yields once more so the coroutine finishes after the talk state is closed.
        yield return null;
    }

    /// <summary>
    /// Resets per-race state. Companion flags are cleared in an else-if chain, so only the first
    /// one found on among 4539, 4540, 4541 and 4542 is turned off per call; the companion menus set
    /// one at a time. The three result flags and 4544, the decline/no-money marker, are cleared
    /// unconditionally.
    /// </summary>
    public void elephantgameflag() {
        // 夥伴旗標
        if (GameTalk.GetFlag(4539)) GameTalk.FlagOFF(4539);
        else if (GameTalk.GetFlag(4540)) GameTalk.FlagOFF(4540);
        else if (GameTalk.GetFlag(4541)) GameTalk.FlagOFF(4541);
        else if (GameTalk.GetFlag(4542)) GameTalk.FlagOFF(4542);
        // 比賽結果旗標
        GameTalk.FlagOFF(4524);
        GameTalk.FlagOFF(4525);
        GameTalk.FlagOFF(4526);
        GameTalk.FlagOFF(4544);
    }

    /// <summary>
    /// Asks whether to race, and option 1 needs at least 300 coins. On paying, it sets 4558,
    /// charges the fee and runs the companion and elephant menus. Declining or lacking money sets
    /// 4544 instead, which makes DoTalk skip its no-win taunt.
    /// </summary>
    public IEnumerator ShowAnswer1() {
        GameTalk.SetTalkSelectText(1, "當然敢！我就試試看。");
        GameTalk.SetTalkSelectText(2, "我可不是來朝歌玩的，先辦正事要緊。");
        // The menu is awaited before GetTalkSelectID is read, so the ID belongs to this menu's
        // choice.
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼樣？你選哪個人陪你一起來？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "試試運氣？也好，賺點銅貝！說不定之後派得上用場。"));
            // CheckMoney runs first and CostMoney only after the owner's reply, so a player short
            // of 300 is turned away without being charged.
            if (GameTalk.CheckMoney(300)) {
                if (!GameTalk.GetFlag(4558))
                {
                    GameTalk.FlagON(4558);
                }
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！那你把人帶進來吧！有人作陪之後，可也記得挑隻大象比賽啊！"));
                GameTalk.CostMoney(300, true);
                yield return StartCoroutine(ShowPage1());
            } else {
                GameTalk.FlagON(4544);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你沒錢還想進場玩！你當我是給唬大的啊！去去去！一邊去吧你。"));
            }
        } else {
            // Option 2, or any ID other than 1, counts as declining.
            GameTalk.FlagON(4544);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不，我想還是算了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "唉唷！這麼沒膽量嗎？真可惜啊！"));
        }
    }
    /// <summary>
    /// Same accept/fee flow as ShowAnswer1 with different lines. On paying, it sets 4559 rather
    /// than 4558 and continues to ShowPage3, which sets 4558 itself.
    /// </summary>
    public IEnumerator ShowAnswer2()
    {
        GameTalk.SetTalkSelectText(1, "又不是沒玩過！我當然要試試看。");
        GameTalk.SetTalkSelectText(2, "我可不是來朝歌玩的，先辦正事要緊。");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼樣？你選哪個人陪你一起來？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "試試運氣？也好，賺點銅貝！說不定之後派得上用場。"));
            if (GameTalk.CheckMoney(300))
            {
                // 4559 marks a paid race in the third phase; this class sets it but never reads
                // it.
                GameTalk.FlagON(4559);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！那你把人帶進來吧！有人作陪之後，可也記得挑隻大象比賽啊！"));
                GameTalk.CostMoney(300, true);
                yield return StartCoroutine(ShowPage3());
            }
            else {
                GameTalk.FlagON(4544);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "沒錢還想進場玩！你當我是傻子啊！去去去！走開吧你。"));
            }
        }
        else {
            GameTalk.FlagON(4544);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不，我想還是算了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "唉唷！這麼沒膽量嗎？真可惜啊！"));
        }
    }

    /// <summary>
    /// Companion menu for the first phase: choices 1, 2 and 3 set 4539, 4540 and 4542. A choice
    /// outside 1 to 3 sets no companion flag but still leads to the elephant menu, so the race then
    /// runs with no companion bonus.
    /// </summary>
    public IEnumerator ShowPage1() {        
        GameTalk.SetTalkSelectText(1, "#迦#蘭多");
        GameTalk.SetTalkSelectText(2, "#瑚#月");
        GameTalk.SetTalkSelectText(3, "#姬#亭");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼樣？你選哪個人陪你一起來？"));
        // This musing line plays before the selection is read, so it appears for every choice.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "呵～該選誰才得上忙?我想想啊……"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯，#迦#蘭多好了，他是身毒人，對象懂得也多，他一定知道要怎樣替象加油的。"));
            GameTalk.FlagON(4539);
        } else if (select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我選#瑚#月，她向來很會替人加油打氣，我看幫象打氣應該也幫得上忙。"));
            GameTalk.FlagON(4540);
        } else if (select == 3) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "帶#姬#亭去好了，萬一象跑得太慢，她還能射箭嚇嚇牠，讓牠跑快點。"));
            GameTalk.FlagON(4542);
        }        
        yield return StartCoroutine(ShowPage2());
    }

    /// <summary>
    /// Elephant menu for the first phase. Each choice sets that elephant's flag and runs the race
    /// whose bonus companion matches the companion in the same slot of ShowPage1: elephantgame1
    /// uses 4539, elephantgame2 uses 4540 and elephantgame4 uses 4542. A choice outside 1 to 3 runs
    /// no race.
    /// </summary>
    public IEnumerator ShowPage2() {
        GameTalk.SetTalkSelectText(1, "象寶堅尼");
        GameTalk.SetTalkSelectText(2, "象拉利");
        GameTalk.SetTalkSelectText(3, "象莎拉蒂");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一隻吧。"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象寶堅尼？這名字真好玩，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "選得好！我這象寶堅尼可是花了一萬銅貝才買來的，你看這流線般的體型，粗壯的四足，一看就知道跑得又快又穩。"));
            // Elephant flags 4535 to 4538 are set in the elephant menus but are not read or
            // cleared anywhere in this class.
            GameTalk.FlagON(4535);
            yield return StartCoroutine(elephantgame1());
        } else if (select == 2) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象拉利好了，聽起來就是很有力的樣子，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！我的象拉利也是我的心頭寶！你瞧牠那桀驁不馴的眼神，一跑起來，幾十個象奴也拉不住咧！"));
            GameTalk.FlagON(4536);
            yield return StartCoroutine(elephantgame2());
        } else if (select == 3) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象莎拉蒂這名字很有趣，不如就選牠了，嗯，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "呵呵！象莎拉蒂這女孩兒，可野得很！賽跑的狠勁一點不輸其他幾個，選牠可真選對了。"));
            GameTalk.FlagON(4538);
            yield return StartCoroutine(elephantgame4());
        }        
    }

    /// <summary>
    /// Companion menu for the third phase. It sets 4558 on entry and maps choices 1, 2 and 3 to
    /// 4540, 4541 and 4542.
    /// </summary>
    public IEnumerator ShowPage3()
    {
        GameTalk.FlagON(4558);
        GameTalk.SetTalkSelectText(1, "#瑚#月");
        GameTalk.SetTalkSelectText(2, "#蓉#霜");
        GameTalk.SetTalkSelectText(3, "#姬#亭");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("怎麼樣？你選哪個人陪你一起來？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "呵～該選誰才得上忙?我想想啊……"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我選#瑚#月，她是第二次來象園了，我看應該也是幫得上忙。"));
            GameTalk.FlagON(4540);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "#蓉#霜姑娘不大出來走動，讓她一起來看象比賽，或許也是件好事。"));
            GameTalk.FlagON(4541);
        }
        else if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "帶#姬#亭去好了，萬一象跑得太慢，她還能射箭嚇嚇牠，讓牠跑快點。"));
            GameTalk.FlagON(4542);
        }
        // The elephant menu follows whatever companion choice was made.
        yield return StartCoroutine(ShowPage4());
    }

    /// <summary>
    /// Elephant menu for the third phase. Choices map to 4536/elephantgame2, 4537/elephantgame3 and
    /// 4538/elephantgame4, and each race gives its bonus to the companion in the same slot of
    /// ShowPage3.
    /// </summary>
    public IEnumerator ShowPage4()
    {
        GameTalk.SetTalkSelectText(1, "象拉利");
        GameTalk.SetTalkSelectText(2, "象時捷");
        GameTalk.SetTalkSelectText(3, "象莎拉蒂");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你選一隻吧。"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象拉利好了，聽起來就是很有力的樣子，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "哈哈！我的象拉利也是我的心頭寶！你瞧牠那桀驁不馴的眼神，一跑起來，幾十個象奴也拉不住咧！"));
            GameTalk.FlagON(4536);
            yield return StartCoroutine(elephantgame2());
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象時捷吧，名字裡有個捷我看肯定是快的，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "那可不！牠沒事就跑得飛快，真不負了他那個捷字，要不是牠性子穩，可早不知能衝到哪去了。"));
            GameTalk.FlagON(4537);
            yield return StartCoroutine(elephantgame3());
        }
        else if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象莎拉蒂這名字很有趣，不如就選牠了，嗯，就牠吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "呵呵！象莎拉蒂這女孩兒，可野得很！賽跑的狠勁一點不輸其他幾個，選牠可真選對了。"));
            GameTalk.FlagON(4538);
            yield return StartCoroutine(elephantgame4());
        }
    }

    /// <summary>
    /// Three-leg race for the first elephant. Each leg sets its own result flag (4524, 4525, 4526)
    /// and plays the fast cutscene on a win, or plays the slow cutscene on a loss. A leg is won
    /// outright when the first roll gives 1. Otherwise, with companion 4539 present, a second
    /// Rand(0,3) loses only on 1; without that companion, a Rand(0,5) wins only on 1.
    /// </summary>
    public IEnumerator elephantgame1() {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "跑了，跑了，象寶堅尼開始跑了！"));
        // This elephant's first roll uses Rand(0,3), where the other three races use Rand(0,4).
        int a = GameTalk.Rand(0, 3);
        if (a == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！象寶堅尼還蠻給你爭氣的。跑得可不慢啊！"));
            GameTalk.FlagON(4524);
            yield return StartCoroutine(Call_elephantfast());
        } else if (GameTalk.GetFlag(4539)) {
            // With the bonus companion, the second roll is inverted: 1 means a loss and every
            // other value a win.
            int b = GameTalk.Rand(0, 3);
            if (b == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看，象寶堅尼不喜歡你喔，跑得這樣慢。你的運氣不大好啊！"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！象的步伐慢下來了，可以吆喝幾聲了，讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你帶的帥小夥似乎挺對象寶堅尼的眼。看牠越跑越快了！"));
                GameTalk.FlagON(4524);
                yield return StartCoroutine(Call_elephantfast());
            }
        } else {
            // Without the bonus companion, the fallback roll spans a wider range and only 1 wins,
            // so a missed first roll usually stays a loss.
            int bb = GameTalk.Rand(0, 5);
            if (bb == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看牠越跑越快了！"));
                GameTalk.FlagON(4524);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看我走路都比牠跑得快呢！你不合象的意，牠不想跑了。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        // The next leg starts however this one ended. Legs are independent, and each only adds its
        // own flag.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喔唷！象寶堅尼又開始動了啊！"));
        // 賽道2狀態

        int c = GameTalk.Rand(0, 3);
        if (c == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喔唷！你今兒個倒是交好運。象寶堅尼越跑越快了啊！"));
            GameTalk.FlagON(4525);
            yield return StartCoroutine(Call_elephantfast());
        } else if (GameTalk.GetFlag(4539)) {
            int d = GameTalk.Rand(0, 3);
            if (d == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象寶堅尼跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！你可以吆喝幾聲了，讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "我來喊喊#迦#蘭多教我的身毒語吧。達得！達得！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                GameTalk.FlagON(4525);
                yield return StartCoroutine(Call_elephantfast());
            }
        } else {
            int dd = GameTalk.Rand(0, 5);
            if (dd == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                GameTalk.FlagON(4525);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象寶堅尼跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "不錯嘛！象寶堅尼腳步沒停下來啊！"));
        // 賽道3狀態

        int e = GameTalk.Rand(0, 3);
        // A third-leg win switches to the race-win cutscene only when the first two legs were also
        // won. This depends on 4524 and 4525 being off before the race, which elephantgameflag
        // ensures at the start of DoTalk.
        if (e == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看來你今天挺走運的，牠跑得很快啊！"));
            GameTalk.FlagON(4526);
            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                yield return StartCoroutine(Call_elephantracewin());
            } else {
                yield return StartCoroutine(Call_elephantfast());
            }
        } else if (GameTalk.GetFlag(4539)) {
            int f = GameTalk.Rand(0, 3);
            if (f == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "快吆喝幾聲！讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟這小夥子的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            }
        } else {
            int ff = GameTalk.Rand(0, 5);
            if (ff == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟這小夥子的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }
    }

    /// <summary>
    /// Same three-leg structure as elephantgame1, with first rolls of Rand(0,4) and the bonus tied
    /// to companion 4540.
    /// </summary>
    public IEnumerator elephantgame2() {
        // 賽道1狀態
        int a = GameTalk.Rand(0, 4);
        if (a == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！象拉利還蠻給你爭氣的。跑得可不慢啊！"));
            // Here the cutscene plays before the flag is set. The order does not change the
            // outcome, since the flags are read only on the third leg and later in DoTalk.
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4524);
        } else if (GameTalk.GetFlag(4540)) {
            int b = GameTalk.Rand(0, 3);
            if (b == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看，象拉利不喜歡你喔，跑得這樣慢。你的運氣不大好啊！"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！象越來越慢了，妳可以吆喝幾聲，讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大象快跑啊！跑快點喔！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你吆喝聲管用，帶的這小美人似乎也挺對象拉利的眼。看牠越跑越快了！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4524);
            }
        } else {
            int bb = GameTalk.Rand(0, 5);
            if (bb == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看牠越跑越快了！"));
                GameTalk.FlagON(4524);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看我走路都比牠跑得快呢！你不合象的意，牠不想跑了。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你挺合牠脾胃的！象拉利又開始動了唷！"));
        // 賽道2狀態

        int c = GameTalk.Rand(0, 4);
        if (c == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喔唷！你今兒個倒是交好運。象拉利越跑越快了啊！"));
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4525);
        } else if (GameTalk.GetFlag(4540)) {
            int d = GameTalk.Rand(0, 3);
            if (d == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象拉利跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "象拉利快跑啊！快點喔！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4525);
            }
        } else {
            int dd = GameTalk.Rand(0, 5);
            if (dd == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                GameTalk.FlagON(4525);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象拉利跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }


        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！我看牠挺喜歡你們的！象拉利腳步沒停過啊！"));
        // 賽道3狀態

        int e = GameTalk.Rand(0, 4);
        // The race-win cutscene needs 4524 and 4525 both on. For example, legs 1 and 3 won with
        // leg 2 lost sets 4526 but plays the ordinary fast cutscene.
        if (e == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看來你今天挺走運的，牠跑得很快啊！"));
            GameTalk.FlagON(4526);
            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                yield return StartCoroutine(Call_elephantracewin());
            } else {
                yield return StartCoroutine(Call_elephantfast());
            }
        } else if (GameTalk.GetFlag(4540)) {
            int f = GameTalk.Rand(0, 3);
            if (f == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "跑啊！跑快點！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你這小美人的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            }
        } else {
            int ff = GameTalk.Rand(0, 5);
            if (ff == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟這的同伴運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }
    }

    /// <summary>
    /// Race for the elephant offered only in ShowPage4. Its bonus companion, 4541, is offered only
    /// in ShowPage3, so this pairing exists only in the third phase.
    /// </summary>
    public IEnumerator elephantgame3() {
        // 賽道1狀態
        int a = GameTalk.Rand(0, 4);
        if (a == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！象時捷還蠻給你爭氣的。跑得可不慢啊！"));
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4524);
        } else if (GameTalk.GetFlag(4541)) {
            int b = GameTalk.Rand(0, 3);
            if (b == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看，象時捷不喜歡你喔，跑得這樣慢。你的運氣不大好啊！"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！象越來越慢了，你可以吆喝幾聲，讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大象快跑！快跑！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你喊得挺管用，帶進來的女娃娃也挺對象時捷的眼。看牠越跑越快了！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4524);
            }
        } else {
            int bb = GameTalk.Rand(0, 5);
            if (bb == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看牠越跑越快了！"));
                GameTalk.FlagON(4524);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看我走路都比牠跑得快呢！你不合象的意，牠不想跑了。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "有趣了！我看牠挺喜歡你的！象時捷沒停下來咧！"));
        // 賽道2狀態

        int c = GameTalk.Rand(0, 4);
        if (c == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喔唷！你今兒個倒是交好運。象時捷越跑越快了啊！"));
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4525);
        } else if (GameTalk.GetFlag(4541)) {
            int d = GameTalk.Rand(0, 3);
            if (d == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象時捷跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "#蓉#霜姑娘說我該替大象打氣了。象時捷快跑！跑快一點！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4525);
            }
        } else {
            int dd = GameTalk.Rand(0, 5);
            if (dd == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                GameTalk.FlagON(4525);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象時捷跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "你這同伴可給你帶好運來了！象時捷腳步沒停過哪！"));
        // 賽道3狀態

        int e = GameTalk.Rand(0, 4);
        if (e == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看來你今天挺走運的，牠跑得很快啊！"));
            GameTalk.FlagON(4526);
            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                yield return StartCoroutine(Call_elephantracewin());
            } else {
                yield return StartCoroutine(Call_elephantfast());
            }
        } else if (GameTalk.GetFlag(4541)) {
            int f = GameTalk.Rand(0, 3);
            if (f == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "#蓉#霜姑娘提醒我該替大象打氣了。大象加把勁！快點跑！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟這位小女娃的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            }
        } else {
            int ff = GameTalk.Rand(0, 5);
            if (ff == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟你同伴的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }
    }

    /// <summary>
    /// Race for the elephant offered in both elephant menus. Its bonus companion, 4542, is offered
    /// in both companion menus, so this pairing works in either phase.
    /// </summary>
    public IEnumerator elephantgame4() {
        // 賽道1狀態
        int a = GameTalk.Rand(0, 4);
        if (a == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！象莎拉蒂還蠻給你爭氣的。跑得可不慢啊！"));
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4524);
        } else if (GameTalk.GetFlag(4542)) {
            int b = GameTalk.Rand(0, 3);
            if (b == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看，象莎拉蒂不喜歡你喔，跑得這樣慢。你的運氣不大好啊！"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！象越來越慢了，你可以吆喝幾聲，讓牠跑快些！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯，#姬#亭姑娘妳幫我拿弓箭嚇牠，我來吆喝。大象快跑！給我跑快點！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！這小姑娘挺厲害的，連象莎拉蒂都怕她。看牠越跑越快了！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4524);
            }
        } else {
            int bb = GameTalk.Rand(0, 5);
            if (bb == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看牠越跑越快了！"));
                GameTalk.FlagON(4524);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！我看我走路都比牠跑得快呢！你不合象的意，牠不想跑了。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！我看牠挺喜歡你們的！象莎拉蒂可又開始動了！"));
        // 賽道2狀態

        int c = GameTalk.Rand(0, 4);
        if (c == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喔唷！你今兒個倒是交好運。象莎拉蒂越跑越快了啊！"));
            yield return StartCoroutine(Call_elephantfast());
            GameTalk.FlagON(4525);
        } else if (GameTalk.GetFlag(4542)) {
            int d = GameTalk.Rand(0, 3);
            if (d == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象莎拉蒂跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "快跑！要不我就讓#姬姑娘拿箭射你！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！嚇牠還真管用。象越跑越快了啊！"));
                yield return StartCoroutine(Call_elephantfast());
                GameTalk.FlagON(4525);
            }
        } else {
            int dd = GameTalk.Rand(0, 5);
            if (dd == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！喊這勞什子還真管用。象越跑越快了啊！"));
                GameTalk.FlagON(4525);
                yield return StartCoroutine(Call_elephantfast());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "這同伴可真管用啊！象莎拉蒂看了你們倆挺來勁呢！"));
        // 賽道3狀態

        int e = GameTalk.Rand(0, 4);
        if (e == 1) {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！看來你今天挺走運的，牠跑得很快啊！"));
            GameTalk.FlagON(4526);
            if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                yield return StartCoroutine(Call_elephantracewin());
            } else {
                yield return StartCoroutine(Call_elephantfast());
            }
        } else if (GameTalk.GetFlag(4542)) {
            int f = GameTalk.Rand(0, 3);
            if (f == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象莎拉蒂跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "#姬#亭姑娘妳假意射牠，我來吆喝。大象快跑！跑啊！快點！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！這小姑娘真有威嚴。連象都怕她，可越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            }
        } else {
            int ff = GameTalk.Rand(0, 5);
            if (ff == 1) {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔！你跟你同伴的運氣挺不錯的。看這象越跑越快了！"));
                GameTalk.FlagON(4526);
                if (GameTalk.GetFlag(4524) && GameTalk.GetFlag(4525)) {
                    yield return StartCoroutine(Call_elephantracewin());
                } else {
                    yield return StartCoroutine(Call_elephantfast());
                }
            } else {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1205, "喔唷！看看，這象跑得這樣慢。你的運氣不大好啊！。"));
                yield return StartCoroutine(Call_elephantslow());
            }
        }
    }

    /// <summary>
    /// Hides roles 1177 to 1180 and turns off their colliders. UnHide_elephant undoes both for the
    /// same four roles.
    /// </summary>
    public void Hide_elephant() {
        GameTalk.HideRole(1177, true);
        GameTalk.HideRole(1178, true);
        GameTalk.HideRole(1179, true);
        GameTalk.HideRole(1180, true);
        GameTalk.SetNoCollider(1177, true);
        GameTalk.SetNoCollider(1178, true);
        GameTalk.SetNoCollider(1179, true);
        GameTalk.SetNoCollider(1180, true);
    }

    /// <summary>
    /// Restores visibility and collision for the same four IDs. The list must match Hide_elephant,
    /// or a role would stay hidden after a cutscene.
    /// </summary>
    public void UnHide_elephant() {
        GameTalk.HideRole(1177, false);
        GameTalk.HideRole(1178, false);
        GameTalk.HideRole(1179, false);
        GameTalk.HideRole(1180, false);
        GameTalk.SetNoCollider(1177, false);
        GameTalk.SetNoCollider(1178, false);
        GameTalk.SetNoCollider(1179, false);
        GameTalk.SetNoCollider(1180, false);
    }

    /// <summary>
    /// Plays story 9001's fast segment with the four roles hidden and the dialogue box closed. It
    /// waits for the story to end, locks the player again and restores the roles. The other two
    /// Call_ methods differ only in the segment name.
    /// </summary>
    public IEnumerator Call_elephantfast() {
        Hide_elephant();
        GameTalk.CloseTalkMsg();
        GameTalk.PlayStory(9001, "elephantfast");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        // Locking after the story keeps the player locked while the race dialogue resumes.
        GameTalk.LockPlayer(true);
        UnHide_elephant();
    }

    /// <summary>
    /// Same sequence with the slow segment, played for a lost leg.
    /// </summary>
    public IEnumerator Call_elephantslow() {
        Hide_elephant();
        GameTalk.CloseTalkMsg();
        GameTalk.PlayStory(9001, "elephantslow");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        UnHide_elephant();
    }

    /// <summary>
    /// Same sequence with the race-win segment, played only for a third-leg win after two earlier
    /// wins.
    /// </summary>
    public IEnumerator Call_elephantracewin() {
        Hide_elephant();
        GameTalk.CloseTalkMsg();
        GameTalk.PlayStory(9001, "elephantracewin");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        UnHide_elephant();
    }

    /// <summary>
    /// Ends the talk state and yields one frame without showing any line.
    /// </summary>
    public IEnumerator DoRangeTalk() {
        GameTalk.StartTalk(false);
        yield return null;
    }

}
