/*
 * Handles speaker 2527's fight-count quest. GiveQuest offers it, RunQuest repeats a reminder while
 * it is active, and ReportQuest closes it with FinishQuest; accepting or declining each sets its
 * own one-time flag.
 */
using UnityEngine;
using System.Collections;

//第4章
public class Quest4540 : MonoBehaviour
{
	//接受任務
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "沒事點我做什麼？吃飽閒著嗎？既然這樣的話，你就給我去大戰兩百回合，達成了你就可以當我小弟，我自然不會虧待你。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我又不缺哥哥，為什麼要來做你弟弟？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "你不懂啦，當我小弟的意思是說，有甚麼事我會罩你、保護你，打怪也特別容易贏。" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "……" ));
		GameTalk.ShowQuestMenu( 4540 );
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "喂！打怪也有人罩，不錯吧？要不要？一句話。" ));
		
		if( GameTalk.IsGetQuest() )
		{
			GameTalk.AddQuest( 4540 );
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "不管是不是做你弟弟，光打怪物容易贏這件事，聽起來就不錯！" ));
			// Flag 18108 is set only if achievement 402 is already met at the moment of acceptance
			// and the flag is still off, so accepting without the achievement leaves it unset.
			if(GameTalk.CheckAchievement(402) && !GameTalk.GetFlag(18108))
			{
				GameTalk.FlagON( 18108 );//第4章完成任務　做大毛的弟弟（成就：做大毛的弟弟）
			}
		}
		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg(-1, "我已經有哥哥了，再說，打怪物這件事，我本來就得心應手，才不用你幫我！" ));
			yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "不當就不當！多的是人想認我做老大咧！" ));
			// The decline flag 18105 is written at most once, however often the player refuses.
			if(!GameTalk.GetFlag(18105))
			{
				GameTalk.FlagON(18105);//第4章拒絕任務　大毛的要求
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
	}//接受任務

	//執行任務
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "怎麼你還在這？快點去打怪物啊？" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "要大戰兩百回合喔！" ));
		
		GameTalk.StartTalk(false);
		yield return null;
	}//執行任務
	
	//回報任務
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "你不錯嘛！還真的大戰兩百回合了，真有你的！" ));
		yield return StartCoroutine( GameTalk.WaitTalkMsg(2527, "你已經有當我小弟的資格，放心吧，以後我會罩著你！" ));
		
		// This method checks no progress itself before finishing the quest.
		GameTalk.FinishQuest(4540);
		GameTalk.StartTalk(false);
		yield return null;
	}//回報任務
}
