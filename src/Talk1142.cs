/*
 * Speaker 1142 tells a story in three parts, trading lines with speaker id -1 across stages chosen
 * by flags 1654 and 1758. The first part sets flag 4565 and the second sets 4566. Each later part
 * plays only if the earlier marker is on; otherwise a single ellipsis line plays. The structure
 * follows the same pattern as Talk1141, with different marker flags.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1142 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The first branch runs whenever 1654 is off, regardless of 1758, because the chain tests
		// it first.
		if (!GameTalk.GetFlag(1654))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "臭女人天天哭、天天哀嘆，也不想想這都是她自作自受！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼臭女人？不會是你旁邊那個愛哭鬼吧？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "是她沒錯！等等！你！你看得到我？這真是太好了，我總算找到人說我心裡的怨恨了！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "我甚麼時候說過我要聽了？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "小公子，你就當行行好，讓我吐點苦水！"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "為何找我？你跟貞人去說不行啊？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "那些貞人看了我都遠遠避開……有誰在意一個奴隸鬼的痛苦？"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "說得也是……要不下次見面，你再跟我說吧！"));
			// 4565 is set each time this first part plays, with no on-check before it.
			GameTalk.FlagON(4565);
		}
		else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
		{
			// A visit in this stage without 4565, such as a first visit after 1654 turned on, gets
			// only the ellipsis line. The first branch can no longer run while 1654 stays on, so
			// 4565 and 4566 stay off here.
			if (GameTalk.GetFlag(4565))
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "公子真是信人！您真的來了！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我來了，你說吧。（我只是順路經過……）"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "那邊的愛哭鬼生前仗著丈夫寵愛，自己又身為貴族，向來任性殘暴！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "她生前最愛首飾、房屋，當她剛成婚時，她就利用丈夫寵愛，弄來各地珍寶！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "那樣還好吧？"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "一開始是還好，等她越來越受寵時，就不只是這樣了。後來她天天要丈夫為她蓋新房，還一定要堅固、漂亮的好房子！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "於是她要貞人挑選適合的奴隸，在她蓋新房的時候，將奴隸埋在地基裡以求房屋穩固！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "通常被挑上的奴隸，都是被殺死之後才塞在地基裡；但最後……她聽人說要活埋奴隸，房屋會更穩固……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "我的妻子跟新生孩兒……就被挑中，在我面前活生生被埋進土裡……嗚嗚……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "這真是太殘忍了！（阿父都用陶俑造屋，才不像他們這樣！）"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "嗚……今天先說到這……其他下次……再說吧……"));
				// 4566 gates the final part below; the check keeps it from being set again on
				// repeat visits.
				if (!GameTalk.GetFlag(4566))
				{
					GameTalk.FlagON(4566);
				}
			}
			else
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "……"));
			}
		}
		else if (GameTalk.GetFlag(1758))
		{
			// The final part sets nothing, so it repeats in full on every visit after 4566 is on;
			// without 4566 only the ellipsis plays.
			if (GameTalk.GetFlag(4566))
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "公子您來了！我接著說我的故事吧。我想殺那女人報仇，卻沒機會接近她！我妹妹看到我的痛苦，便決心幫我！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "你妹妹？她要怎麼幫？"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "她藉機引誘那女人的丈夫，成為他的妾，讓那女人失了寵愛，再也不能仗勢害人！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "跟那任性殘暴的女人比起來，我妹妹溫婉可人多了，很快地，她丈夫再也不看她一眼！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "後來我妹妹為她丈夫生了孩子，那女子便要毒害我妹妹，沒想到反害到自己……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "最後她臨終前，要我殉葬，那也很好！我就能看著她永遠痛苦！哈哈！"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "（……最後一起死了嗎？）"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "公子，多謝你聽我說我的故事，我現下好過多了……"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "你跟她都死了，你何不回到先祖、妻兒身邊，總比天天對著她好多了。"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "我心中的怨恨太深，到不了先祖那裏……也許有一天我不恨了，便能與妻兒團聚吧……"));
			}
			else
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1142, "……"));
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
