/*
 * Runs a ten-question trivia game for speaker 2532. GiveQuest plays an introduction and offers the
 * quest; if the player accepts, it chains into Q1. Each QN coroutine sets one flag for a correct
 * answer and then starts the next question, while a wrong answer ends the chain in ShowPage1 or
 * ShowPage2. Those flags are the shared state: ShowPage2 reads them back to size the consolation
 * money, and Q10 is the only path to FinishQuest. RunQuest and ReportQuest only open and close
 * talk mode, since the quest resolves inside GiveQuest.
 */
using UnityEngine;
using System.Collections;

//第4章
public class Quest4539 : MonoBehaviour
{
	//接受任務
	public IEnumerator GiveQuest()
	{
		// Talk mode stays open through the whole chain of nested question coroutines and is closed
		// only at the end of GiveQuest, after Q1 and everything it started have returned.
		GameTalk.StartTalk(true);
		
        // Flag 18121 is set the first time the long introduction plays, so later visits skip
        // straight to the short invitation line.
        if( GameTalk.GetFlag(18121) )
        {
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "要玩百萬貝幣大富翁了嗎？" ));
        }
        else
        {
			// The flag is set before the first line rather than after the last, so it is already
			// on as soon as the introduction starts.
			GameTalk.FlagON( 18121 );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "嗚……嗚……" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "這位姑娘，妳還好嗎？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "不好。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "呃……那，再會。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "等等！這時候你不是要問：「有什麼可以為妳效勞的嗎」！？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "好吧，有什麼可以為妳效勞的嗎？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "我想要太公望的簽名。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "太公望是誰？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "就是姜子牙呀。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "什麼！？他可是我的敵人，辦不到！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "嗚，我就知道……" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "好不容易穿越到這個時代，與我的偶像在同一個時空中，我卻被困在這裡不能與他相認……" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "噢，太公望，為什麼你是太公望……" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "（這個人怎麼怪怪的……）" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "先別管這個了，你聽過百萬貝幣大富翁嗎？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "那又是什麼？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "你怎麼這麼多問題！你到底要不要玩嘛？不過……" ));
        }
        
		// The quest menu is shown before the advice line, and IsGetQuest is consulted only after
		// that line has been waited out.
		GameTalk.ShowQuestMenu( 4539 );
		
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "玩之前建議你存檔喔！" ));
		
		if( GameTalk.IsGetQuest() )
		{
			// The quest is added before Q1 starts, so it is active while the questions run and
			// when the chain ends in FinishQuest or FailQuest.
			GameTalk.AddQuest( 4539 );
			yield return StartCoroutine( Q1() );
		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "等等再來找我玩吧。" ));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}

	/// <summary>
	/// Each question fills select slots 1 to 3, waits for the menu and reads the chosen ID, and Q2
	/// to Q10 repeat this with a different correct slot. Only Q1 falls back to ShowPage1, which
	/// pays nothing.
	/// </summary>
	public IEnumerator Q1()
	{
		GameTalk.SetTalkSelectText(1, "摩羯");
		GameTalk.SetTalkSelectText(2, "巨蟹");
		GameTalk.SetTalkSelectText(3, "天秤");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第一題，下列哪一個是一月的星座？" ) );
		int select1 = GameTalk.GetTalkSelectID();
		
		if(select1==1)
		{
			// Flags 18123 to 18131 mark Q1 to Q9 as answered correctly, one per question in order,
			// and ShowPage2 pays by the highest one reached.
			GameTalk.FlagON(18123);
			yield return StartCoroutine( Q2() );
		}
		else
		{
			yield return StartCoroutine( ShowPage1() );
		}
	}
	
	public IEnumerator Q2()
	{
		GameTalk.SetTalkSelectText(1, "西伯利亞鐵路");
		GameTalk.SetTalkSelectText(2, "京廣高鐵");
		GameTalk.SetTalkSelectText(3, "銀河鐵道");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第二題，世界上最長的鐵路？" ) );
		int select2 = GameTalk.GetTalkSelectID();
		
		if(select2==1)
		{
			GameTalk.FlagON(18124);
			yield return StartCoroutine( Q3() );
		}
		else
		{
			// From Q2 onward a wrong answer goes to ShowPage2, which pays according to how far the
			// correct answers got.
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q3()
	{
		GameTalk.SetTalkSelectText(1, "北海");
		GameTalk.SetTalkSelectText(2, "北極海");
		GameTalk.SetTalkSelectText(3, "貝加爾湖");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第三題，蘇武牧羊的北海是現今哪個地方？" ) );
		int select3 = GameTalk.GetTalkSelectID();
		
		if(select3==3)
		{
			GameTalk.FlagON(18125);
			yield return StartCoroutine( Q4() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q4()
	{
		GameTalk.SetTalkSelectText(1, "Blur");
		GameTalk.SetTalkSelectText(2, "Lady Gaga");
		GameTalk.SetTalkSelectText(3, "The Beatles");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第四題，哪個搖滾樂團是60年代的代表團並影響音樂與文化至今？" ) );
		int select4 = GameTalk.GetTalkSelectID();
		
		if(select4==3)
		{
			GameTalk.FlagON(18126);
			yield return StartCoroutine( Q5() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}

	public IEnumerator Q5()
	{
		GameTalk.SetTalkSelectText(1, "唐");
		GameTalk.SetTalkSelectText(2, "明");
		GameTalk.SetTalkSelectText(3, "清");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第五題，中國古典四大奇書是哪個朝代的小說？" ) );
		int select5 = GameTalk.GetTalkSelectID();
		
		if(select5==2)
		{
			GameTalk.FlagON(18127);
			yield return StartCoroutine( Q6() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q6()
	{
		GameTalk.SetTalkSelectText(1, "諸葛亮");
		GameTalk.SetTalkSelectText(2, "孫中山");
		GameTalk.SetTalkSelectText(3, "王陽明");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第六題，以下哪位曾多次率領軍隊平定叛亂、文章收錄於《古文觀止》並集心學思想之大成，是史上少見的文武全才？" ) );
		int select6 = GameTalk.GetTalkSelectID();
		
		if(select6==3)
		{
			GameTalk.FlagON(18128);
			yield return StartCoroutine( Q7() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q7()
	{
		GameTalk.SetTalkSelectText(1, "玫瑰");
		GameTalk.SetTalkSelectText(2, "鬱金香");
		GameTalk.SetTalkSelectText(3, "牡丹");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第七題，法國名著《小王子》中，小王子的花是哪一種花？" ) );
		int select7 = GameTalk.GetTalkSelectID();
		
		if(select7==1)
		{
			GameTalk.FlagON(18129);
			yield return StartCoroutine( Q8() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q8()
	{
		GameTalk.SetTalkSelectText(1, "Star Wars");
		GameTalk.SetTalkSelectText(2, "Star Trek");
		GameTalk.SetTalkSelectText(3, "Star Movies");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第八題，髮型很萌的外星種族瓦肯人來自哪個影集？" ) );
		int select8 = GameTalk.GetTalkSelectID();
		
		if(select8==2)
		{
			GameTalk.FlagON(18130);
			yield return StartCoroutine( Q9() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q9()
	{
		GameTalk.SetTalkSelectText(1, "樣本");
		GameTalk.SetTalkSelectText(2, "朋友");
		GameTalk.SetTalkSelectText(3, "偷摸");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第九題，DOMO的意義？" ) );
		int select9 = GameTalk.GetTalkSelectID();
		
		if(select9==2)
		{
			GameTalk.FlagON(18131);
			yield return StartCoroutine( Q10() );
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	public IEnumerator Q10()
	{
		GameTalk.SetTalkSelectText(1, "阿森納");
		GameTalk.SetTalkSelectText(2, "阿根廷");
		GameTalk.SetTalkSelectText(3, "阿賈克斯");
		
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu( "第十題，英國女王伊莉莎白二世是下列哪支職業足球隊的粉絲？" ) );
		int select0 = GameTalk.GetTalkSelectID();
		
		if(select0==1)
		{
			// The tenth correct answer sets 18120 instead of continuing the 18123 sequence, and
			// this path pays no money.
			GameTalk.FlagON(18120);
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "恭喜你通──────關了！！！！！！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "天啊，我進DOMO以來第一次有人全對！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "……不過我也才剛過試用期沒多久就是了。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "總之恭喜你獲得大獎！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "這是……？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "你的成就呀～" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "這什麼沒用的東西？我要我的百萬貝幣！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "你很沒禮貌耶，中二。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "……等等。" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "我感受到了一股……熟悉的氣息……" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "啊，難道，你隊伍中有人跟我是不同歷史下的，同一個靈魂！？" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "……妳到底在說什麼啊！" ));
			
			// GetPlayerLevel(3) decides the bonus. At 50 or above, the skill is learned and 18522
			// is set; for example, level 49 only gets the two come-back-at-fifty lines and no
			// skill.
			int level=GameTalk.GetPlayerLevel(3);
			if( level >= 50 )
			{
				yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "有緣千年來相會，這個禮物就送給她吧。" ));
				yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "要好好對待人家喔，不然我就找你算帳！" ));
				GameTalk.LearnSkill(1,5114,true);//狡兔分身法
				GameTalk.FlagON(18522);//完成第4章主線
			}
			else//#瑚#月的級數沒達到50的狀況
			{
				yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "#瑚#月啊，你不覺得，我長得跟她小時候有點像嗎？" ));
				yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "等她五十級以上，你再帶她來找我吧……我會送她一個禮物慶祝五十大級喔！" ));
			}
			
			// FinishQuest runs after both level branches, so a perfect run completes the quest
			// whether or not the skill was granted.
			GameTalk.FinishQuest(4539);
		}
		else
		{
			yield return StartCoroutine( ShowPage2() );
		}
	}
	
	/// <summary>
	/// This is reached only from a wrong first answer: it marks 18122 and fails the quest without
	/// adding money.
	/// </summary>
	public IEnumerator ShowPage1()
	{
		GameTalk.FlagON(18122);
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "恭喜你答──────錯了！" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "你們古代不流行星座呀？" ));
		GameTalk.FailQuest(4539);
	}
	
	public IEnumerator ShowPage2()
	{
		// Flag 18122 is set on every wrong-answer path, in both ShowPage1 and ShowPage2.
		GameTalk.FlagON(18122);
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "恭喜你答──────錯了！" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2532, "別傷心，還是有獎金拿啦。" ));
		
		// The flags are checked from highest down, so only the furthest correct answer pays. For
		// example, Q1 to Q3 right and Q4 wrong makes 18125 the highest flag and pays 3000. Each
		// step is 1000, up to 9000 for Q9 right and Q10 wrong; if no flag in the ladder is on,
		// nothing is added.
		if(GameTalk.GetFlag(18131))
		{
			GameTalk.AddMoney(9000, true);
		}
		else if(GameTalk.GetFlag(18130))
		{
			GameTalk.AddMoney(8000, true);
		}
		else if(GameTalk.GetFlag(18129))
		{
			GameTalk.AddMoney(7000, true);
		}
		else if(GameTalk.GetFlag(18128))
		{
			GameTalk.AddMoney(6000, true);
		}
		else if(GameTalk.GetFlag(18127))
		{
			GameTalk.AddMoney(5000, true);
		}
		else if(GameTalk.GetFlag(18126))
		{
			GameTalk.AddMoney(4000, true);
		}
		else if(GameTalk.GetFlag(18125))
		{
			GameTalk.AddMoney(3000, true);
		}
		else if(GameTalk.GetFlag(18124))
		{
			GameTalk.AddMoney(2000, true);
		}
		else if(GameTalk.GetFlag(18123))
		{
			GameTalk.AddMoney(1000, true);
		}
		
		// The quest is failed after the payout, so the money stays with the player even though the
		// quest does not complete.
		GameTalk.FailQuest(4539);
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
