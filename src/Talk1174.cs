/*
 * Plays speaker 1174's conversation in four stages, chosen by flags 1654, 1808 and 1951, the same
 * layout as Talk1173. The second stage can also trigger PartnerTalkMsg(4032) and a one-time award.
 * The award raises favorability three times, then waits and shows three system messages. The later
 * stages switch on flags 4478 and 4479 once each.
 */
using UnityEngine;
using System.Collections;

public class Talk1174 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(1654)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "全朝歌的姑娘，就是清兒跟沁兒和我最要好了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "我要做甚麼、買甚麼，一定要找她們跟我一塊兒。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "全朝歌的人都說我們是異姓姊妹，交情比親姊妹還好得多呢。"));
		}
		else if(GameTalk.GetFlag(1654)==true && GameTalk.GetFlag(1808)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "最近來了一個外地人，名叫武銳，好像對我很有興趣的樣子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "那個人看起來賊頭賊腦的，大概不是什麼好人吧。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "不過他送我的一些禮物，倒還挺有眼光……"));
			// CloseTalkMsg is called after the last awaited line and before the extra work that
			// follows, while the talk itself stays open until StartTalk(false).
			GameTalk.CloseTalkMsg();
			
			// The partner line and the award need both flag 3 and flag 4. If either is off, this
			// stage ends after its three lines.
			if(GameTalk.GetFlag(3)==true && GameTalk.GetFlag(4)==true)
			{
				GameTalk.PartnerTalkMsg(4032,0.5f);
				
				// Flag 8032 gates the award. Because it is switched on before the favorability
				// calls, later visits skip the award, though PartnerTalkMsg above still runs each
				// time.
				if(GameTalk.GetFlag(8032)==false)
				{
					GameTalk.FlagON(8032);
					
					// The three calls pass fixed arguments (1,4,10), (3,4,10) and (3,3,10). They
					// run one after another with no wait between them.
					GameTalk.AddFavorability(1,4,10);
					GameTalk.AddFavorability(3,4,10);
					GameTalk.AddFavorability(3,3,10);
					
					// The one-second wait comes before the system messages. Each ShowSystemMsg is
					// awaited, so the three messages appear in sequence.
					yield return StartCoroutine(GameTalk.WaitTime(1.0f));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95003,true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95011,true));
					yield return StartCoroutine(GameTalk.ShowSystemMsg(95015,true));
				}
			}
			
		}
		else if(GameTalk.GetFlag(1808)==true && GameTalk.GetFlag(1951)==false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "公子，可以請問您一個問題嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請說。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "有個人對我不錯，但他總給我一種對我不夠認真的感覺……你覺得我可以相信他嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我不是你們，不知道實際情況，要怎麼回答妳這個問題呢……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "說的也是，我真是傻了。難道戀愛真的會讓最聰明的人變傻嗎？"));
			
			// Flag 4478 marks this stage and is switched on only when still off.
			if(GameTalk.GetFlag(4478)==false)
			{
				GameTalk.FlagON(4478);
			}
		}
		else if(GameTalk.GetFlag(1951)==true)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "公子，謝謝你上次聽我傾訴，我決定跟武銳分開。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "啊，我什麼也沒做……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "後來我想，一個男人會讓我對一個陌生人問出這種問題，可見他讓我有多煩惱。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "如果在一起這麼痛苦，我又不能相信他，那何必繼續下去呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "總覺得……妳真是睿智，晴兒姑娘。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1174, "呵呵～謝謝。"));
			
			// Flag 4479 is set the same way as 4478, on the first visit to this final stage.
			if(GameTalk.GetFlag(4479)==false)
			{
				GameTalk.FlagON(4479);
			}
		}
		
		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
