/*
 * Runs quest 4503 with NPC 2503 as a dice game. GiveQuest introduces the game and, on acceptance,
 * hands control to ShowAnswer1, which rolls three values, announces each one and then either
 * awards the prize or offers a retry. The quest is added and finished only inside ShowAnswer1 on a
 * win, so accepting the offer does not register it by itself. Flag 18011 is set on either answer
 * and skips the introduction on later visits; flag 18012 marks the win. RunQuest and ReportQuest
 * only open and close the talk.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameStructure;
using GameMain;
using EventSystem;

public class Quest4503: MonoBehaviour 
{
    public IEnumerator GiveQuest()
    {
        //開啟對話
        GameTalk.StartTalk(true);

        // The introduction plays only while flag 18011 is off, and both branches below turn that
        // flag on.
        if (GameTalk.GetFlag(18011) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503, "連這麼難到達的移動島你也上來了？不愧是我親手「調動」過的人啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊？你說甚麼？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503, "遇到我算你好運，夠膽就挑戰我吧！！只要你能贏得了我……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不是！你說的話我聽不懂啊，要我挑戰甚麼？"));
        }
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"欸……你想要寶物吧？要寶物可不是那麼簡單的！雖然你來到這裡，但你還是沒讓我感受到你對遊戲的熱情！我怎麼能因為你來了就給你寶物當獎勵呢？對吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"話是這麼說沒錯……"));
        GameTalk.ShowQuestMenu(4503);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"所以你只要能擲骰子贏過我，就能得到我精心準備的寶物，這樣很划算吧！怎樣，要挑戰嗎？"));

        //等待玩家選取
        if (GameTalk.IsGetQuest() == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我沒聽過甚麼骰子？要怎麼擲？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503, "難道#迦#蘭多沒跟你說過嗎？沒想到他這麼乖，都不玩骰子的……！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503, "這骰子，一共六面，上面由小到大，各有一到六點。你一次擲三個，三個點數都一樣就算贏，來！快來挑戰！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好像很好玩，我來試一試吧！"));
            // The flag is also set on this path, so the introduction is skipped on later visits
            // whether or not the player accepted.
            if(GameTalk.GetFlag(18011)==false)
            {
                GameTalk.FlagON(18011);
            }
            // The dice game runs inside the talk that is still open, and StartTalk(false) below
            // runs only after every roll and retry has finished.
            yield return StartCoroutine(ShowAnswer1());
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"不要！甚麼骰子？我沒聽過，我沒弄清楚前不會玩的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"……真的不玩嗎？那我的任務就沒人解了……"));
            if(GameTalk.GetFlag(18011)==false)
            {
                GameTalk.FlagON(18011);
            }
        }


        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
    }
    /// <summary>
    /// Rolls three dice, shows each result and then judges the round. A retry re-enters this
    /// method, so the talk stays open across rounds.
    /// </summary>
    public IEnumerator ShowAnswer1()
    {
        // Each die value is tested against 0 through 5. A result outside that range shows no
        // message for that die and cannot produce a win.
        int num1=GameTalk.Rand(0,6);
        int num2=GameTalk.Rand(0,6);
        int num3=GameTalk.Rand(0,6);

        // Value 0 is announced as six points and values 1 to 5 as their own count, so the six
        // handled outcomes cover the faces one to six.
        if (num1 == 0)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：六點", true));
        }
        else if (num1 == 1)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：一點", true));
        }
        else if (num1 == 2)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：二點", true));
        }
        else if (num1 == 3)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：三點", true));
        }
        else if (num1 == 4)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：四點", true));
        }
        else if (num1 == 5)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子一號：五點", true));
        }

        if (num2 == 0)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：六點", true));
        }
        else if (num2 == 1)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：一點", true));
        }
        else if (num2 == 2)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：二點", true));
        }
        else if (num2 == 3)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：三點", true));
        }
        else if (num2 == 4)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：四點", true));
        }
        else if (num2 == 5)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子二號：五點", true));
        }

        if (num3 == 0)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：六點", true));
        }
        else if (num3 == 1)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：一點", true));
        }
        else if (num3 == 2)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：二點", true));
        }
        else if (num3 == 3)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：三點", true));
        }
        else if (num3 == 4)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：四點", true));
        }
        else if (num3 == 5)
        {
            yield return StartCoroutine(GameTalk.ShowSystemMsg("骰子三號：五點", true));
        }
        

        // Because && binds tighter than ||, this is true exactly when all three dice share one
        // value from 0 to 5. For example, 3, 3, 3 wins and 3, 3, 4 loses. If Rand returns each of
        // 0 to 5 equally often, 6 of the 216 combinations win, a chance of 1 in 36.
        if (num1 == 0 && num2 == 0 && num3 == 0 || num1 == 1 && num2 == 1 && num3 == 1 || num1 == 2 && num2 == 2 && num3 == 2 || num1 == 3 && num2 == 3 && num3 == 3 || num1 == 4 && num2 == 4 && num3 == 4 || num1 == 5 && num2 == 5 && num3 == 5)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"喔喔！！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"相同點數……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"欸！厲害喔！你居然贏了！說話算話，我這「最牛逼的安全帽」就交給你了！箇中妙用，你就慢慢體會吧！"));
            // A win sets flag 18012, then adds and finishes the quest back to back with nothing in
            // between.
            GameTalk.FlagON(18012);
            GameTalk.AddQuest(4503);
            GameTalk.FinishQuest(4503);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"三個骰子點數不同……真可惜哪……你要贏我好像有點難啊！"));
            GameTalk.SetTalkSelectText(1,"好啊！我一定要贏！");
            GameTalk.SetTalkSelectText(2,"不了，這一點都不好玩。");
            // Option 1 starts a new round; option 2 ends the game without adding the quest or
            // setting flag 18012.
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要不要再挑戰看看？"));
            int select=GameTalk.GetTalkSelectID();
            if(select==1)
            {
                // Each retry waits on a nested coroutine, so the chain grows by one level for
                // every lost round until a win or option 2 ends it.
                yield return StartCoroutine(ShowAnswer1());
            }
            else if(select==2)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"不要！我不玩骰子了。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2503,"……真的不玩了嗎？那就算了……"));
            }
        }

    }

    /// <summary>
    /// Plays no dialogue: it only opens and closes the talk, then waits one frame.
    /// </summary>
    public IEnumerator RunQuest()
    {
        //開啟對話
        GameTalk.StartTalk(true);

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {
        //開啟對話
        GameTalk.StartTalk(true);

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
    }
}
