/*
 * Runs the three dialogue stages of quest 4501 as Unity coroutines. GiveQuest offers the quest,
 * RunQuest has NPC 1170 take item 1551 and give item 1552, and ReportQuest closes the quest. The
 * stages share no fields and are linked only through GameTalk flags: 18001 is set on acceptance
 * and read by RunQuest, 18112 is set on refusal so the greeting is skipped later, and 18002 is set
 * on completion. Each stage wraps its lines in StartTalk(true) and StartTalk(false), and awaits
 * every message through StartCoroutine so the lines play one after another.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameStructure;
using GameMain;
using EventSystem;

public class Quest4501: MonoBehaviour 
{
    public IEnumerator GiveQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);

        // Only the refusal branch below sets flag 18112, so these two greeting lines play on the
        // first offer and are skipped when the player returns after declining.
        if(GameTalk.GetFlag(18112)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"小#鳳公子，咱們又見面了！經過重重冒險來到此地，真是辛苦你了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯？你不是那個……你怎麼知道我經過重重冒險？"));
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"呵呵～為了任何時刻都能維持形象，區區的情報收集對小生而言，只是一塊蛋糕。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"雖然我不知道你在說什麼，但聽起來維持形象好像很困難……"));
        // The quest menu is shown before the question line, and IsGetQuest reads the player's
        // answer after that line has finished.
        GameTalk.ShowQuestMenu(4501);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"怎麼樣？你想學嗎？"));

        //等待玩家選取
        int select = GameTalk.GetTalkSelectID();

        // Accepting registers quest 4501 and then sets flag 18001, which RunQuest tests to choose
        // its opening lines.
        if (GameTalk.IsGetQuest()==true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"不難不難，如果你想學，小生也是可以教你的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"真的……可以教本公子？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"當然可以，只要你在這張圖卷上我的身邊畫上三名美女，例如……（小聲）你身旁那幾位美人，咳。我就會把維持形象的祕訣教給你。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……"));
            GameTalk.AddQuest(4501);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（畫圖不是我的強項，應該要去找一名畫師來替我畫才行。）"));
            GameTalk.FlagON(18001);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"我看還是算了吧，而且也沒有這個必要。本公子的形象應該還沒壞到那種程度，哈哈。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"……好吧，既然小#鳳公子自視甚高，那麼小生也不勉強你了。"));
            // The guard sets the flag only on the first refusal; later refusals find it already
            // on.
            if(GameTalk.GetFlag(18112)==false)
            {
                GameTalk.FlagON(18112);
            }
        }        
		
		//關閉對話
		GameTalk.StartTalk (false);
        // Yielding null ends the coroutine one frame after the talk is closed.
        yield return null;
	}

	public IEnumerator RunQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);

        // The opening depends on flag 5320: when it is off, the first-meeting lines play, and when
        // it is on, the meeting-again lines play. If 18001 is off, neither branch runs and the
        // dialogue starts at the shared request.
        if(GameTalk.GetFlag(18001)==true && GameTalk.GetFlag(5320)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"走開，別擋路！你站在這，我都看不見前頭東西了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"請問，你是「畫師」嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"畫師？我是，你要做啥？"));
        }
        else if(GameTalk.GetFlag(18001)==true && GameTalk.GetFlag(5320)==true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"公子，真巧啊！我們又見面了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"對了，你就是畫師！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"畫師？我是啊，您要做甚麼？"));
        }

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"是這樣的，有位陳子明請我幫忙畫三美伴明圖……（小聲）他希望能將我身旁幾位美女畫進去。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"這有什麼難的？畫美女我最會了！"));        
        // The message box is closed before the two fades that stand for the painting scene.
        GameTalk.CloseTalkMsg ();

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f,1f));
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f,1f));
        // Item 1551 is removed after the fades and before the time-skip message; item 1552 is
        // given only after the painter's next line.
        yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1551, 1, false));
        yield return StartCoroutine(GameTalk.ShowSystemMsg("一段時間後",true));

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"畫好了！"));
        GameTalk.AddItem(1552, 1, true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"嗯……好！畫得太好了！果然找你畫是對的！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"那還用說！哈哈哈－－"));
        // The same two-flag test as the opening, so the painter's closing remark matches the
        // greeting that was played.
        if(GameTalk.GetFlag(18001)==true && GameTalk.GetFlag(5320)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"你還不快走，別擋著我繼續畫圖！"));
        }
        else if(GameTalk.GetFlag(18001)==true && GameTalk.GetFlag(5320)==true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1170,"我可是天天都畫圖的，畫幾個美女太容易了。"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"呵呵，多謝你了！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"（有了這個，就能跟陳子明學習如何維持形象的方法了！快回去找他吧。）"));

        //關閉對話
        GameTalk.StartTalk (false);
		yield return null;
	}

    public IEnumerator ReportQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"陳子明！本公子按你的要求，在圖卷上繪製了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"噓！噓！別講那麼大聲，被底下的人聽到，小生多年的形象可就不保了！咳，東西拿來吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"這……這是……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"你要的……（小聲）咳，三美圖。我還特地找了個畫師繪製呢，畫得不錯吧。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"（忘了這年代的審美觀和現代不同，失策失策……）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"算了，既然已經答應你，小生就教你如何維持形象。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"只要有了形象衣，沒人會對你頤指氣使，也不會有人對你生氣。只有形象良好的人才能有如此待遇啊！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2501,"這便是小生做遊戲這麼多年，讓大家如此快樂、工作和諧的不二法寶。小#鳳公子，希望你好好保存。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"……（好像拿到了什麼怪東西……）"));

        // ReportQuest has no branches: every run plays the same lines, sets flag 18002 and then
        // finishes quest 4501.
        GameTalk.FlagON(18002);
        GameTalk.FinishQuest(4501);

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
	}
}
