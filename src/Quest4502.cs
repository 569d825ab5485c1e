/*
 * Drives quest 4502 with NPC 2502 through three coroutines that share no fields and are linked
 * only by GameTalk flags and quest state. GiveQuest offers the task and sets flag 18004 on
 * acceptance or 18003 on refusal. RunQuest only repeats the instruction. ReportQuest offers a
 * two-way choice: option 1 starts fight 751 and then hides the NPC, and option 2 only talks. Every
 * coroutine opens the talk with StartTalk(true) and closes it with StartTalk(false).
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameStructure;
using GameMain;
using EventSystem;

public class Quest4502: MonoBehaviour 
{
	public IEnumerator GiveQuest()
	{
        //開啟對話
        GameTalk.StartTalk(true);
        
        // The long introduction plays until the player has refused once, because only the refusal
        // branch sets flag 18003.
        if (GameTalk.GetFlag(18003) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "竟然來到這裡了！哼！你這偽君子，我要你記住，沒有黑暗何來的光明！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你說誰是偽君子啊？！你搞清楚！本公子一向樂善好施、熱心助人，哪是甚麼偽君子！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "喔？是嗎？你沒有看到怪物就打、就殺？我記得連人你都一併幹掉了，對吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "打怪物，也是因為牠們會害人啊！打人……是為了救我阿父、復興商國才做的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "差不多啦！身為偽君子的你，已經有讓我想認可你的條件了！只差一步！差一步！你就能讓我完全地認可你！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼差一步？"));
        }

        // The menu is shown together with the next line, and IsGetQuest then reports whether the
        // player accepted.
        GameTalk.ShowQuestMenu(4502);//顯示任務的功能表
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "跟我一起把個村莊毀了！怎麼樣？這，才是真正的壞胚子！只要你能達到我所追求的境界，我是不會少給你好處的！怎樣？怎樣？跟我一起毀壞這世上的木箱吧！"));

        //等待玩家選取
        if (GameTalk.IsGetQuest() == true)
        {
            // The quest is added before the acceptance lines, and flag 18004 is set only after
            // they finish.
            GameTalk.AddQuest(4502);//接任務
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "聽起來好像很有趣，我加入！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "哦哈哈哈！聽從你內心黑暗的渴望是對的！哦哈哈哈！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "去各城鎮各毀一個木箱，辦成之後再回來找我。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（各城鎮各毀一個木箱？應該不難辦才是。）"));
            GameTalk.FlagON(18004);
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "毀木箱？我還以為會有甚麼更難達成的目標咧，這就是你能想到最好的主意？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "……不是，可是如果我把事情弄大、把場景都毀掉，跟其他同事怎麼交代？再說，木箱毀了之後可以拿來燒啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不要！本公子才不做這種損人不利己的事！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "……你不是會亂打怪、亂殺人、亂搞破壞嗎？難道是我誤會了……"));
            if(GameTalk.GetFlag(18003)==false)
            {
                GameTalk.FlagON(18003);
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

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2502,"去各城鎮各毀一個木箱，辦成之後再回來找我。	"));

        //關閉對話
        GameTalk.StartTalk(false);
		yield return null;
	}

    public IEnumerator ReportQuest()
    {
        //開啟對話
        GameTalk.StartTalk(true);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "哦哈哈哈！你果然是個壞胚子！這是我賴以成名的寶物！拿去吧！不用謝我了！"));

        // The two texts are bound to choice IDs 1 and 2, which are the values the branches below
        // compare the selection against.
        GameTalk.SetTalkSelectText(1, "保護遊戲中的NPC，殺掉吳惡不作。");
        GameTalk.SetTalkSelectText(2, "不，不要殺掉吳惡不作。");

        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("那麼……現在是否要對他動手？"));

        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "喔？真是個壞胚子呢！哈哈！要殺就來吧！哦哈哈哈哈！"));
            GameTalk.CloseTalkMsg();
            // The fight coroutine is awaited and WaitFightOver waits until the battle ends. The
            // player is then locked before the fade, during which NPC 2502 is hidden and its
            // collider is turned off.
            yield return StartCoroutine(GameTalk.CallFight(751));
            yield return StartCoroutine(GameTalk.WaitFightOver());
            GameTalk.LockPlayer(true);
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
            GameTalk.HideRole(2502, true);
            GameTalk.SetNoCollider(2502,true);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
            // Achievement 161 and flag 18009 are granted only on the fight branch.
            GameTalk.AddAchievement(161);
            GameTalk.FlagON(18009);
            GameTalk.FinishQuest(4502);
        }
        else if (select == 2)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（本公子才沒那樣邪惡！我才不要亂殺人咧！）"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2502, "順從自己的渴望啊！不要壓抑內心的黑暗喔！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……你這是在鼓勵我對你出手嗎？）"));
        }
        // This FinishQuest runs after either choice, and for any other select value as well, so
        // every report completes the quest.
        GameTalk.FinishQuest(4502);

        //關閉對話
        GameTalk.StartTalk(false);
        yield return null;
    }
}
