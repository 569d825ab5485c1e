/*
 * Runs a one-time trade. If item 1151 passes CheckItem with count 15, the party has item 761
 * equipped, and flag 18514 is unset, the NPC takes 15 of the item, grants mob guard 2012, and sets
 * the flag. Otherwise it repeats two fixed lines.
 */
using UnityEngine;
using System.Collections;

public class Talk2501 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if ( GameTalk.CheckItem(1151, 15) && GameTalk.CheckPartyEquipItem(761) && !GameTalk.GetFlag(18514) )
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2501, "這香味……你身上有神秘果？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "是啊，怎麼了嗎？"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2501, "看你穿著小生的形象衣，小生對你好感度也上升了。這樣吧！把神秘果給我，我就給你一個絕妙的好東西。"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "雖然聽不懂你在說甚麼，但你要的話就拿去吧！"));

			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2501, "小生只要15顆就好～呵呵～這是給你的回禮。"));
			// The deletion is awaited before the reward is granted, so AddMobGuard runs only after
			// this message finishes.
			yield return StartCoroutine( GameTalk.ShowDeleteItemMsg(1151, 15, true) );
			GameTalk.AddMobGuard( 2012);
			// The condition requires this flag to be unset, so turning it on blocks any repeat of
			// the trade.
			GameTalk.FlagON(18514);
		}

		else
		{
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2501, "小生是靠形象過活的，要維持形象，問我就對了！"));
			yield return StartCoroutine( GameTalk.WaitTalkMsg( 2501, "做遊戲，就是致力讓遊戲帶給大家歡樂！"));
		}

		GameTalk.StartTalk(false);
		yield return null;		
	}

	public IEnumerator DoRangeTalk()
	{



		yield return null;		
	}
}
