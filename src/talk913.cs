/*
 * Picks one dialogue for this character by story-progress flags, where each branch covers the
 * range from its own start flag to the next stage's flag. The first stage sets flag 3006. Talk914
 * sets 3007 in the matching stage, and the two flags together change the closing thought shown
 * here. A later stage reacts once to the player holding item 1054, remembering this with flag
 * 4305.
 */
using UnityEngine;
using System.Collections;

public class Talk913 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(1351) && GameTalk.GetFlag(1355) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子打哪兒來的？咱們這有上好的酒菜，坐下嚐嚐吧！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "請問，大姊可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "封神？跟封鬼還封魔有關嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "雖然我不知道那是什麼東西，但既然和神呀鬼的有關係的話，也許怪老頭會知道吧？聽說怪老頭什麼稀奇古的事情都知道！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真的嗎？那他在哪裡？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "你問我哪說得準，聽說那怪老頭整日神出鬼沒的，我連他的面都沒見過呢。"));
			// Sets 3006 for Talk914 to read. Because it is set here, the test below effectively
			// depends only on 3007 and 9027.
			if (!GameTalk.GetFlag(3006)) {
				GameTalk.FlagON(3006);
			}
			// Traced: if 3007 is unset, the short thought plays. If 3007 is set and 9027 is unset,
			// the longer thought plays. If 9027 is also set, no closing thought plays.
			if (!GameTalk.GetFlag(3007)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭？）"));
			}
			else if (GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（怪老頭……該不會說的是子喬爺爺吧？去玉寶那邊瞧瞧看。）"));
			}
		} else if (GameTalk.GetFlag(1355) && GameTalk.GetFlag(1401) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "嘖！上次被那些個周人來這一攪和，現在可好啦！搞得我客人都不敢來啦！"));
		} else if (GameTalk.GetFlag(1401) && GameTalk.GetFlag(1501) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "嘿～公子今日天色已晚，不如留宿一晚吧？咱得這服務可好的。"));
		} else if (GameTalk.GetFlag(1501) && GameTalk.GetFlag(1651) == false) {
			// The first talk while holding one of item 1054 sets 4305 and plays the full exchange.
			// After that, 4305 alone selects the short invitation, whether or not the item is
			// still held. Without the item and with 4305 unset, the default line plays.
			if (GameTalk.CheckItem(1054, 1) && !GameTalk.GetFlag(4305)) {
				GameTalk.FlagON(4305);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子拿著那東西想幹嘛？咱這店小歸小，可也決不是那種煙花之地，只要在我眼皮子底下就不容許犯法，還望公子自重。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "還是說公子您是想要對我……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "不，大姊您絕對誤會了。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "我同您說笑的，公子來，請進。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "本、本公子還是待在外頭就好了，多謝大姊的邀約。"));
			}
			else if (GameTalk.GetFlag(4305))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子來，請進。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "本、本公子還是待在外頭就好了，多謝大姊的邀約。"));
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子要幾間房？該不會只要一間吧？"));
			}
			
		} else if (GameTalk.GetFlag(1651) && GameTalk.GetFlag(1751) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "公子，我瞧您來蒲姑也好些時日了，整天遊手好閒的也不是辦法，不如留在我這幫忙吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "瞧公子您眉清目秀、好生俊俏，定能為本店招來許多年輕姑娘，一個不小心啊～說不定連年輕男子都……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "大姐您……過獎了，只可惜本公子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "唉呦～公子我同您開玩笑的，瞧您緊張的。"));
		} else if (GameTalk.GetFlag(1751) && GameTalk.GetFlag(1953) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "呵～我要是再年輕個幾歲，定會愛上像公子您這樣的人；只是像這樣的男人，總是有本事令女人心碎呢～"));
		} else if (GameTalk.GetFlag(1953) && GameTalk.GetFlag(2001) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "外頭的局勢似乎混亂不堪啊……最近店裡的來往的客人也變多了，每個人都匆匆忙忙的……"));
		} else if (GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(913, "唉……這戰爭真是苦了我們小老百姓，不僅客人變少了，連帶地食材物料也快供應不足了。"));
		}
		// Ends the talk on every path, even when no stage matched.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
