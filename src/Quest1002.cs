/*
 * GiveQuest plays an intro chosen by flags and shows the quest 1002 menu. The player then either
 * accepts, which adds the quest and plays the accept dialogue, or refuses, which sets flag 4157.
 * RunQuest is a fixed three-line reminder. ReportQuest plays the hand-over lines, sets flag 4158
 * partway through and finishes quest 1002. The lines alternate between speakers 702 and -1.
 */
using UnityEngine;
using System.Collections;

public class Quest1002 : MonoBehaviour
{
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);		

		// Flag 4157 is set on refusal. It skips the whole intro on a later offer, so the talk then
		// goes straight to the menu.
		if(GameTalk.GetFlag(4157) != true)
		{
			// With flag 4195 set, a four-line intro replaces the six-line one. Both versions end
			// on the same line before the menu.
			if (GameTalk.GetFlag(4195) == true) 
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……我可能無法娶小青了……"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼？地主不答應？"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "地主答應是答應……只是……他要我出一千貝幣買下她……我一個奴隸哪有這麼多錢……"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他根本只是想刁難你吧？太過分了！"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子，您認為奴隸可以結婚嗎？"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有何不可？"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "嗚嗚……前些日子我在奄國認識了一位同為奴隸的女子，想要娶她為妻…但是地主他……"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "難不成地主不答應？"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "不、不是的，地主答應是答應……只是……他要我出一千貝幣買下她……"));

				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他根本只是想刁難你吧？太過分了！"));
			}
		}

		GameTalk.ShowQuestMenu(1002);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他沒有一千貝幣就結不成婚，要不要幫他出呢？）"));
		
		// AddQuest runs before the six acceptance lines rather than after them. The refusal branch
		// adds nothing and only sets flag 4157.
		if( GameTalk.IsGetQuest() )
		{
			GameTalk.AddQuest(1002);
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這樣吧！我替你出了。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……這……怎麼成……"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不成也得成，難道你不想娶那姑娘？"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "不……當然不是這樣……"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好啦！你就聽我的。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……謝謝……謝謝您……"));
		}
		else
		{			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我看你很難跟他鬥，還是死了這條心吧。"));

			yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "您說得是……只是我……嗚嗚……"));

			GameTalk.FlagON(4157);
		}
		
		GameTalk.StartTalk(false);
		yield return null;		
	}
	
	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子……"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我現在身上沒貝幣，等我籌足了，再拿過來給你。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "是……謝謝您……"));
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喏，這一千貝幣你可要收好！"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "小公子！謝謝……謝謝您……"));

		// Flag 4158 is set between lines and before FinishQuest, so it is already on while the
		// last three lines play.
		GameTalk.FlagON(4158);

		yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "有了這些貝幣……我跟小青就能在一起了！"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呵，要幸福啊。"));

		yield return StartCoroutine(GameTalk.WaitTalkMsg(702, "謝謝您……我沒甚麼能回報您的……這兩份小東西，請您務必收下。"));
		
		GameTalk.FinishQuest(1002);
		
		GameTalk.StartTalk(false);
		yield return null;
	}
}
