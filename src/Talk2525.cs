/*
 * Runs one character's branching conversation as a Unity coroutine: a chain of story flags picks
 * exactly one branch, and the talk session is closed at the end. Depending on the flags it offers
 * a first trip to map 1004, tells a story across two menus in ShowPage1 and ShowPage2, plays a
 * one-off exchange, lists several teleport destinations, or offers the map 1004 trip again.
 * ShowPage1 and ShowPage2 write flags 18092 and 18093. DoTalk reads those flags on the next visit
 * to decide whether the story starts from its intro, starts at the menu, or is skipped.
 */
using System.Collections;
using UnityEngine;

public class Talk2525 : MonoBehaviour
{
    /// <summary>
    /// Opens the talk session, runs one branch of the if-else chain, then closes the session. There
    /// is no early exit, so StartTalk(false) is reached on every path, including after ChangeMap
    /// and after the nested story coroutines.
    /// </summary>
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Flag 18090 is turned on only when the player accepts the trip, so declining leaves it
        // off and the same offer plays again on the next visit.
        if (GameTalk.GetFlag(18090) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "為了努力開發好軒轅劍，天天加班……沒機會認識女生，這麼多年過去了，還是孤家寡人一個……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "這些年的蹉跎，終於讓我成功打造了一個世界，把我對水墨之美的崇敬，完全展現出來……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "你想親眼看看我心目中的水墨美景嗎？"));
            GameTalk.SetTalkSelectText(1, "喔！想！！");
            GameTalk.SetTalkSelectText(2, "不是很有興趣欸。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要參觀小羅的水墨世界嗎？"));
            // The menu coroutine has already finished here, so the ID reflects the choice just
            // made. Any ID other than 1 or 2 runs neither branch and goes straight to closing the
            // talk.
            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔！我想！！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "真的嗎？過了這麼久，我終於在商周時代遇到知音了！你竟然願意體會我心中的水墨之美！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這是當然，我每次去山上練劍的時候，也會順道欣賞美景。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "你真是個有藝術素養的人！我現在就送你過去！"));
                // Setting the flag before ChangeMap means this first-offer branch is not taken
                // again; later visits fall through to the branches below.
                GameTalk.FlagON(18090);
                GameTalk.ChangeMap(1004, -32.5f, 11f, 7.5f, 95f);
            }
            else if (select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不是很有興趣欸。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "沒興趣嗎……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "水墨的美好不是人人都願意了解……我早該知道的……不要緊……我習慣了……"));
            }
        }
        else if (GameTalk.GetFlag(18091) == true&&GameTalk.GetFlag(18093) == false)
        {
            // The story branch is reached while flag 18091 is on and 18093 is off. 18093 is turned
            // on only by ShowPage2's first option, so finishing the story stops this branch for
            // good. Flag 18092 records an earlier refusal: with it on, the intro lines are skipped
            // and the menu opens at once.
            if (GameTalk.GetFlag(18092) == false)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "嗯，水墨世界還喜歡嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還不賴啊，沒想到你為了增添水墨風雅，還特地讓一名姑娘在裡頭吟唱，不錯不錯。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "咦？雨虹？！你竟然見著她了？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，她就站在那，不見著也很難吧。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "嗚啊！！！我五代時間都辦不到的事，你竟然說得這麼雲淡風輕？！嗚啊－－"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，你別激動，怎麼感覺你和雨虹姑娘之間有什麼糾葛，到底是怎麼回事？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "……這是個延續五代的故事，說了只是徒增心酸，你真的想聽嗎？"));
                // Waits for the nested menu coroutine to finish, including any ShowPage2 it
                // starts, before DoTalk goes on to close the talk.
                yield return StartCoroutine(ShowPage1());
            }   
            else
            {
                yield return StartCoroutine(ShowPage1());
            }
        }
       else if (GameTalk.GetFlag(18096) == true && GameTalk.GetFlag(18099) == false)
        {
            
                // This branch is reached only when flag 18096 is on, 18099 is off and every
                // earlier condition failed. Flag 18099 is set at the end, so the exchange plays
                // once.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小羅，你知道當初帶雨虹姑娘來ＤＯＭＯ工作室的人是誰嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "那是前前前幾代的主人公了，不過你怎麼會知道他？難道是雨虹姑娘跟你說的？為什麼她會提到他？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "難不成－－怎麼可以這樣那樣！他都已經有兩名女子為他赴湯蹈火，還有太師與他友誼比金堅，他怎麼可以－－"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（愈來愈不懂了，聽得我頭都疼了，這一切真是令人難以理解啊……）"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你別瞎猜了，我只是隨口問問……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咳，總之，希望你以後能遇到一個真心喜歡你的人。"));
                GameTalk.FlagON(18099);
            
        }
        else if (GameTalk.GetFlag(5649))
        {
	        // Teleport menu, reached when flag 5649 is on and no earlier branch matched. Options 1
	        // to 6 are always listed.
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "哈囉，多謝你之前幫我的忙。唔……我現在得到允許，可以送你去一些不能再去的地方了。"));
	        // The value in a decides whether options 7 to 9 can be added; they appear only when it
	        // is 2 or more.
	        int a = GameTalk.GetPlayGameCount();
	        GameTalk.SetTalkSelectText(1, "黃昏時的天臺密林");
	        GameTalk.SetTalkSelectText(2, "找到煉妖壺的神秘異境");
	        GameTalk.SetTalkSelectText(3, "遇到#瑚#月的山谷");
	        GameTalk.SetTalkSelectText(4, "鬼神之塔");
	        GameTalk.SetTalkSelectText(5, "水墨後山");
	        GameTalk.SetTalkSelectText(6, "下次再說好了");
	        // With a count of 1 the menu stops at option 6. With 2 or more, option 7 is always
	        // added, and options 8 and 9 each depend on a pair of flags.
	        if (a >= 2)
	        {
	            GameTalk.SetTalkSelectText(7, "九鼎密室");
	            // Option 8 is left out while flag 1701 is on and 1703 is off; in every other
	            // combination of those two flags it is listed.
	            if (GameTalk.GetFlag(1701) && !GameTalk.GetFlag(1703))
	            {
	            }
	            else
	            {
	                GameTalk.SetTalkSelectText(8, "太華山");
	            }
	            // Option 9 follows the same pattern: it is hidden while 1851 is on and 1854 is
	            // off.
	            if (GameTalk.GetFlag(1851) && !GameTalk.GetFlag(1854))
	            {
	                ;
	            }
                else
	            {
	                GameTalk.SetTalkSelectText(9, "魂果迷境");
	            }
	        }
	        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("還想去哪個地方看看嗎？"));
	        int select = GameTalk.GetTalkSelectID();
	        // These are separate if statements, but select holds a single value, so at most one
	        // runs. Every destination except option 5 turns on flag 18113 before ChangeMap. Option
	        // 5 returns to map 1004 without touching that flag, and option 6 does nothing.
	        if (select == 1)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(8002, 302f, 32f, 185f, 200f);
	        }
	        if (select == 2)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(3003, 52f, -83.3f, -170f, 255f);
	        }
	        if (select == 3)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(3005, 37f, 9f, 67f, 70f);
	        }
	        if (select == 4)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(4002, 0.0f, 0.899999976f, -45f, 0f);
	        }
	        if (select == 5)
	        {
	            GameTalk.ChangeMap(1004, -32.5f, 11f, 7.5f, 95f);
	        }
	        if (select == 6)
	        {
	        }
	        if (select == 7)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(12002, 68f, -7.3f, 48f, 180f);
	        }
	        if (select == 8)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(15001, 237.399994f, 40f, 377f, 165.5f);
	        }
	        if (select == 9)
	        {
	            GameTalk.FlagON(18113);
	            GameTalk.ChangeMap(16001, -374f, 7.7f, -785f, 20f);
	        }
	    }
	    else
        {
            // Fallback branch, used when no earlier condition matched. Flag 18142 is turned on
            // before the greeting, so those three lines play once, while the revisit menu below
            // shows on every visit.
            if (GameTalk.GetFlag(18142) == false)
            {
                GameTalk.FlagON(18142);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "嗯，水墨世界還喜歡嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還滿雅緻的，我很喜歡。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "喔喔，你還想再去看的話，請務必跟我說，別客氣！"));
            }
            GameTalk.SetTalkSelectText(1, "好啊！");
            GameTalk.SetTalkSelectText(2, "下次再說吧。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要參觀小羅的水墨世界嗎？"));
            int select = GameTalk.GetTalkSelectID();
            // Option 1 changes map with no parting lines, using the same map 1004 coordinates as
            // the first offer.
            if (select == 1)
            {
                GameTalk.ChangeMap(1004, -32.5f, 11f, 7.5f, 95f);
            }
            else if (select == 2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "下次再說吧。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "嗯……想去的話，一定要再來找我喔。"));
            }
        }
        // Ends the talk session opened at the top, then yields one more frame before the coroutine
        // finishes.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Story page one. Option 1 plays its lines, then starts ShowPage2 and waits for it. Option 2
    /// plays a refusal and turns on flag 18092, so DoTalk skips the intro next time. This method
    /// does not call StartTalk; within this class it runs inside the session DoTalk opened.
    /// </summary>
    public IEnumerator ShowPage1()
    {
        GameTalk.SetTalkSelectText(1, "想聽，拜託說吧。");
        GameTalk.SetTalkSelectText(2, "很長的故事喔？那就算了。");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要聽小羅講故事嗎？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我想聽，拜託你說吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "說到雨虹，她跟我是在某代遊戲認識的，當初她說，想離開那個時代，甚至說以跟我在一起為前提，從此來到ＤＯＭＯ工作室，可是……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可是甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "可是她在遊戲結束之後，說要思考我們的未來，就自己一個人住在水墨世界裡……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "從軒四開始，蒼之濤、軒五、漢之雲、雲之遙，連著五代，她不寫信、不接電話、不傳訊，根本對我避不見面……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "……我有點不想再說了……你還想聽下去嗎……"));
            yield return StartCoroutine(ShowPage2());
        }
        if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "很長的故事喔？那就算了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "……那個故事我每說一次……就心碎一次……能不說就不說吧。"));
            // The check only skips setting a flag that is already on; either way, 18092 is on
            // afterwards.
            if (GameTalk.GetFlag(18092)==false)
            {
                GameTalk.FlagON(18092);
            }
        }
    }

    /// <summary>
    /// Story page two. Option 1 finishes the story and turns on 18093, which stops DoTalk's story
    /// branch from running again. Option 2 turns on 18092, so the story stays available from the
    /// menu on a later visit.
    /// </summary>
    public IEnumerator ShowPage2()
    {
        GameTalk.SetTalkSelectText(1, "我想聽下去！拜託你繼續！");
        GameTalk.SetTalkSelectText(2, "這……");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("還要繼續聽下去嗎？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼知道她是避不見面？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "怎麼知道？我天天加班，好不容易擠出時間過去，她總不在，仔細一看，就發現她是躲起來了，躲得還不是很好……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "我不信邪，託別人過去找她，她就照心情出現。要是請帥哥過去找她，她就一定會在！這……還不是嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "唉，這就是我和雨虹之間，糾結了五代的故事了……"));
            GameTalk.FlagON(18093);
        }
        if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咳，我還有點事，你知道的，拯救國家比較重要。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2525, "也是……那好吧，等你有空想聽的時候，再來找我……"));
            if (GameTalk.GetFlag(18092) == false)
            {
                GameTalk.FlagON(18092);
            }
        }
    }
    /// <summary>
    /// Range-talk hook with no behaviour: it yields one frame and ends.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
