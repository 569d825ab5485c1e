/*
 * Runs a one-try wrestling quiz for speaker 2538. On acceptance, ShowPage1 through ShowPage4 ask
 * all four questions in sequence regardless of the answers, and each correct answer sets its own
 * flag. ShowPage4 then grades the total: a full score completes the quest, a partial score gives
 * an item but fails the quest, and zero fails it with nothing.
 */
using UnityEngine;
using System.Collections;

//第4章
public class Quest4541 : MonoBehaviour
{
	//接受任務
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		
        // Flag 18143 is set when the player declines, so after a refusal the three opening lines
        // are skipped on later visits.
        if( !GameTalk.GetFlag(18143) )
        {
        	yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "吼～吼～好久沒看摔角了啊！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "摔角？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "我國中時很迷摔角，現在做著遊戲……童心突然回來了！" ));
        }
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "如何，要跟我比摔角嗎？" ));
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "那是什麼？感覺不太適合我……" ));
		GameTalk.ShowQuestMenu( 4541 );
		
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "那麼，至少讓我考考你摔角的知識吧！答對有小禮物，不過只能答一次喔！" ));
		
		// Accepting adds the quest and runs the whole quiz inside this conversation; talk mode
		// stays open until those coroutines return.
		if( GameTalk.IsGetQuest() )
		{
			GameTalk.AddQuest( 4541 );
			yield return StartCoroutine( ShowPage1() );
		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我還有別的事要忙。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "什麼！給我過來，我要打十個！" ));
			if(!GameTalk.GetFlag(18143))
			{
				GameTalk.FlagON(18143);//第4章拒絕任務　摔角王的童心
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ShowPage1()
	{
		GameTalk.SetTalkSelectText(1, "獸神萊卡");
		GameTalk.SetTalkSelectText(2, "初代虎面");
		GameTalk.SetTalkSelectText(3, "海豚戰士");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第一題，下列哪個摔角手不是由卡通人物現實化的？" ) );
		
		// Flags 18144 to 18147 belong to questions one to four. A wrong answer just leaves its
		// flag off and moves on to the next page.
		int select = GameTalk.GetTalkSelectID();
		if(select == 3)
		{
			GameTalk.FlagON(18144);
		}
		
		yield return StartCoroutine( ShowPage2() );
	}
	
	public IEnumerator ShowPage2()
	{
		GameTalk.SetTalkSelectText(1, "Julia Chang");
		GameTalk.SetTalkSelectText(2, "Judy Chang");
		GameTalk.SetTalkSelectText(3, "Jennifer Chang");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第二題，鐵拳TT2中女摔角手Jaycee面具下的真面目是？" ) );
		
		int select = GameTalk.GetTalkSelectID();
		if(select == 1)
		{
			GameTalk.FlagON(18145);
		}
		
		yield return StartCoroutine( ShowPage3() );
	}
	
	public IEnumerator ShowPage3()
	{
		GameTalk.SetTalkSelectText(1, "David Robinson");
		GameTalk.SetTalkSelectText(2, "Karl Malone");
		GameTalk.SetTalkSelectText(3, "Patrick Ewing");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第三題，下列哪一位NBA球星曾經跑去WWE打摔角？" ) );
		
		int select = GameTalk.GetTalkSelectID();
		if(select == 2)
		{
			GameTalk.FlagON(18146);
		}
		
		yield return StartCoroutine( ShowPage4() );
	}
	
	public IEnumerator ShowPage4()
	{
		// The last question fills five select slots instead of three, and slot 5 is the one that
		// sets 18147.
		GameTalk.SetTalkSelectText(1, "閃光魔術");
		GameTalk.SetTalkSelectText(2, "天魔爪");
		GameTalk.SetTalkSelectText(3, "傑克鐵鎚");
		GameTalk.SetTalkSelectText(4, "白色戀人");
		GameTalk.SetTalkSelectText(5, "銀河特快");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "最後一題，下列那個名稱不是摔角招式名？" ) );
		
		int select = GameTalk.GetTalkSelectID();
		if(select == 5)
		{
			GameTalk.FlagON(18147);
		}
		
		// All four flags on is a perfect score, for example answers 3, 1, 2, 5. At least one on
		// selects the partial branch, and none on selects the empty branch.
		if(GameTalk.GetFlag(18144) && GameTalk.GetFlag(18145) && GameTalk.GetFlag(18146) && GameTalk.GetFlag(18147))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "吼～你全部答對啦！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "厲害厲害，值得我給你鼓勵！這調息神藥就給你吧！" ));
			// The perfect branch calls only FinishQuest; the AddItem call appears only in the
			// partial branch.
			GameTalk.FinishQuest(4541);
		}
		else if(GameTalk.GetFlag(18144) || GameTalk.GetFlag(18145) || GameTalk.GetFlag(18146) || GameTalk.GetFlag(18147))
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "吼～雖然沒有全部答對，你表現也已經可以了！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "這藥就送你，讓你調調內息吧！" ));
			GameTalk.AddItem(1341, 1, true);
			GameTalk.FailQuest(4541);
		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2538, "吼～～～一題也沒答對，你還要多補充一下摔角的知識啊！" ));
			GameTalk.FailQuest(4541);
		}
	}
	
	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	//回報任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
