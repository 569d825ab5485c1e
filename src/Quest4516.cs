/*
 * Handles quest 4516 in a single conversation: GiveQuest asks through a two-option menu, and
 * choosing option 1 adds the quest, sets flag 18052 and finishes it before the talk closes.
 * RunQuest and ReportQuest only open and close the talk, with no dialogue and no state changes.
 */
using UnityEngine;
using System.Collections;

public class Quest4516 : MonoBehaviour {

	public System.Collections.IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "奇怪，怎麼到哪都遇到這尊雕像！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……又弄髒了……要不要幫它擦一下呢？"));
		
		GameTalk.SetTalkSelectText( 1, "把它擦乾淨吧。");
		GameTalk.SetTalkSelectText( 2, "算了吧，手會弄髒的");
		yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("要擦嗎？") );
		int select = GameTalk.GetTalkSelectID();
		if( select == 1 )
		{
			// No ShowQuestMenu is used here; the select menu choice alone decides, and the quest
			// is added and finished within this same call.
			GameTalk.AddQuest(4516);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "－－擦過之後，果然乾淨多了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "有事嗎？？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "欸？居然會說話？你也是鬼神嗎？！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "我不是鬼神……我是地藏米……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2516, "……唷唷！是你啊！好心人，為了報答你，送你一個小禮物。"));
			GameTalk.FlagON( 18052);
			GameTalk.FinishQuest( 4516 );
		}
		else if( select == 2 )
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不要擦了吧？把手弄髒後，做甚麼事都不方便。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}	
	
	//未做任務的對話
	public System.Collections.IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);

		GameTalk.StartTalk(false);
		//繳交任務
		yield return null;		
	}
}
