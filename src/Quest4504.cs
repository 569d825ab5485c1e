/*
 * Handles quest 4504 with NPC 2504 through three coroutines linked only by GameTalk flags.
 * GiveQuest sets flag 18027 on acceptance or 18010 on refusal, RunQuest repeats a reminder, and
 * ReportQuest sets 18028 and finishes the quest. Each coroutine opens the talk with
 * StartTalk(true), closes it with StartTalk(false) and ends one frame later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameStructure;
using GameMain;
using EventSystem;

public class Quest4504: MonoBehaviour 
{	
	public IEnumerator GiveQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);

        // The long introduction plays only until the first refusal, because only the refusal
        // branch sets flag 18010.
        if (GameTalk.GetFlag(18010) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2504, "喔，原來這次的主角是你啊？看起來也不怎麼樣嘛！一副很弱的樣子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2504, "呵呵！想打我嗎？就憑你這點本事，想打敗我跟我的護駕？再回去練個十年吧！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "護駕？甚麼護駕？明明就只有妳在這啊？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2504, "因為我有「水鏡娃娃」隨身保護，就算你拿了軒轅劍，也摸不到我的衣角！哈哈哈！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "軒轅劍……水鏡娃娃……？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2504, "唉呀！我好像太欺負你了……記得上面有交代，要我們對主角好一點……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2504, "這樣吧，只要你能找到我失落已久心愛的「姬良娃娃」，我呢，就把我超強大的護駕－－水鏡娃娃送給你！"));
        }        
        GameTalk.ShowQuestMenu(4504);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2504,"要不要幫我去找姬良娃娃呢？可以跟我換水鏡娃娃喔。"));

        //等待玩家選取
        if (GameTalk.IsGetQuest() == true)
        {
            // The quest is registered before the acceptance line, and flag 18027 is set after it.
            GameTalk.AddQuest(4504);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "一言為定！妳等著！"));
            GameTalk.FlagON(18027);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"甚麼水鏡？甚麼姬良？我又不認識，才不要找呢。"));
            // The guard sets the flag only on the first refusal.
            if(GameTalk.GetFlag(18010)==false)
            {
                GameTalk.FlagON(18010);
            }
        }

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
	}

	public IEnumerator RunQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2504,"還沒找到姬良娃娃啊？再拖下去遊戲都結束了啦！"));

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
	}

    /// <summary>
    /// Plays a single line, then sets flag 18028 and finishes quest 4504 without any branch.
    /// </summary>
    public IEnumerator ReportQuest()
    {
        //開啟對話
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2504,"哇喔！你找到姬良娃娃了耶！我好像真的太小看你了！嗯，按照約定，這個水鏡娃娃就給你囉！要好好對待她喔！"));
        GameTalk.FlagON(18028);
        GameTalk.FinishQuest(4504);

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
    }
}
