/*
 * Runs one conversation with character 711 and picks a single script from a chain of story-stage
 * windows, each written as GetFlag(start) && !GetFlag(next start), so only the first matching
 * window plays. In most windows flag 5051 chooses a longer exchange that also turns on a record
 * flag: 4154, 4155, 4212 to 4217, 4219 or 4220. In the last window those ten records together
 * unlock 18518 and a farewell that hides and disables the character. Every line is awaited as a
 * nested coroutine, so the lines play strictly in order between StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk711 : MonoBehaviour
{
	/// <summary>
	/// Coroutine entry point: it has to be driven by StartCoroutine, because each message is itself
	/// a coroutine awaited with yield return before the next step runs.
	/// </summary>
	public IEnumerator DoTalk()
	{
		// Opens talk mode. The StartTalk(false) at the end is reached on every branch, including
		// when no window matches and nothing is said.
		GameTalk.StartTalk (true);
		
		// Windows are tested in story order. Each one also requires the next stage's flag to be
		// off, so when 1155 turns on, this character moves to the next branch even though 1052
		// stays set.
		if (GameTalk.GetFlag (1052) && !GameTalk.GetFlag (1155)) {
			// Speaker id 711 marks lines from this character, and -1 is the id used for the other
			// side of the dialogue throughout this method.
			yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "您覺得周國王姬漂亮嗎？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "甚－－甚麼？"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "別看她這麼兇悍，聽說她在尚武的周人心中，地位可是很崇高的。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "崇高？當然吧，她可是周戎王姬。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "不不不，我的意思是，她的容貌、身手與家世，使她頗受周國男子歡迎！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "呃……反、反正無論如何，與本公子無關！"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "公子，您剛剛結巴了嗎？"));
		}else if (GameTalk.GetFlag (1155) && !GameTalk.GetFlag (1302)) {
			// In this window flag 5051 only changes the lines, and neither branch sets a record
			// flag.
			if (GameTalk.GetFlag (5051)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子有什麼軼聞，一定要第一個告訴我喔！"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這兒的生活滿有趣的，上上下的事我全都知道。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "要是地主不在，這兒的事都歸我管，喔不，是問我就行。"));
			}
		}else if (GameTalk.GetFlag (1302) && !GameTalk.GetFlag (1355)) {
			if (GameTalk.GetFlag (5051)) {
				// The record flag is set before the dialogue plays. It is one of the ten checked
				// in the 2051 window to unlock 18518.
				GameTalk.FlagON (4154);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "聽說那天來的王姬和人淫奔了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "淫奔！？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "前些日子我看到好幾個周人來咱這，偷偷摸摸地不知道打聽什麼，我一直跟在他們附近偷聽，原來是王姬下落不明。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "既然下落不明，你怎麼知道是淫奔？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子，這您有所不知，對外是說王姬下落不明，但其實那天我去砍柴時，看到王姬和一名男子出現在東觀森林，孤男寡女的這不正是淫奔嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（呃……本公子又沒跟她淫奔……）"));
				// Closes the message box before the partner message and any system messages that
				// follow.
				GameTalk.CloseTalkMsg ();
				// The extra reward needs flags 2, 3, 4 and 5 all on. If any one is off, the branch
				// ends after the dialogue.
				if (GameTalk.GetFlag (2) && GameTalk.GetFlag (3) && GameTalk.GetFlag (4) && GameTalk.GetFlag (5)) {
					GameTalk.PartnerTalkMsg (4005, 0.5f);
					// 8005 makes the favorability gains and system messages a one-time reward.
					// Later visits that meet the same conditions still show the partner message
					// but skip this whole block.
					if (!GameTalk.GetFlag (8005)) {
						GameTalk.FlagON (8005);
						// Seven increments of 10, each for a different pair of arguments, all
						// applied before the pause and the messages.
						GameTalk.AddFavorability (1, 2, 10);
						GameTalk.AddFavorability (2, 1, 10);
						GameTalk.AddFavorability (2, 5, 10);
						GameTalk.AddFavorability (3, 4, 10);
						GameTalk.AddFavorability (4, 2, 10);
						GameTalk.AddFavorability (4, 3, 10);
						GameTalk.AddFavorability (5, 4, 10);
						// A one-second wait, then seven system messages, each awaited in turn so
						// they appear one after another.
						yield return StartCoroutine (GameTalk.WaitTime (1f));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95001, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95005, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95008, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95011, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95014, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95015, true));
						yield return StartCoroutine (GameTalk.ShowSystemMsg (95020, true));
					}
				}
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這裡的生活滿有趣的，每個人都有很多趣事。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "可惜人不夠多，沒兩下子，趣事就聽完了……"));
			}
		}else if (GameTalk.GetFlag (1355) && !GameTalk.GetFlag (1451)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4155. Talk712 reads it in the following window (1451 to 1501), so
				// news told here changes that character's line one stage later.
				GameTalk.FlagON (4155);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子！見到您真是開心！最近可悶得慌，有沒有什麼趣事呢？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "趣事沒有，國家大事倒有一些。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "是國家級的軼聞啊！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "前些日子我們一群人到了蒲姑國，碰巧聽到人們在談論周軍元帥姜子牙，派人來蒲姑國徵收領地，卻被蒲姑國君一口拒絕，現下蒲姑國與周人間形勢非常緊張。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "這真是大消息！我得趕快去警告大家！要他們小心點！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "喂！要小心什麼啊……"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這裡的生活滿有趣的，每個人都有很多趣事。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "可惜人不夠多，沒兩下子，趣事就聽完了……"));
			}
		}else if (GameTalk.GetFlag (1451) && !GameTalk.GetFlag (1501)) {
			if (GameTalk.GetFlag (5051)) {
				GameTalk.FlagON (4212);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子您好久沒回來了！對了……（小聲）"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "怎麼？做啥小聲說話？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "（小聲）我看#鳳公子您身邊跟了個奇怪的女子，全身綠乎乎的詭異得很，#鳳公子您要小心點，那女子莫不是被什麼奇怪的東西給纏上了吧？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "什麼綠乎乎的？她是蜀國來的戰甲師，你看到的那些啊～是她的鎧甲，裡頭全是機關，很利於戰鬥。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "鎧、鎧甲？！機、機關？！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你剛剛那些話被她聽到了，不知道會發生什麼事呢……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "小、小的……就算向天借膽也不敢得罪各位啊！"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這裡的生活滿有趣的，每個人都有很多趣事。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "可惜人不夠多，沒兩下子，趣事就聽完了……"));
			}
		}else if (GameTalk.GetFlag (1501) && !GameTalk.GetFlag (1554)) {
			// On the first two visits with 5051, this window plays its two stories in a fixed
			// order, setting 4213 and then 4219. Only after both are set does it replay one at
			// random, and both flags count toward 18518.
			if (GameTalk.GetFlag (5051) && !GameTalk.GetFlag (4213)) {
				GameTalk.FlagON (4213);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子我跟您說！上回那個穿怪衣服的姑娘來過之後，又來一批人，穿得跟那姑娘好像唷！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "喔，那是古蜀……對！是戰甲師沒錯！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "還有一群人跟他們交手，把他們打跑了！話說回來，打跑他們的人，跟您……有點相似？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "就是本公子啦！"));
			} else if (GameTalk.GetFlag (5051) && !GameTalk.GetFlag (4219)) {
				GameTalk.FlagON (4219);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子您知道那個王猛嗎？他一天到晚就想練武功，成天讓他阿父擔心，有一回更是誇張，跑去太山那拜一個醉醺醺的老頭為師，結果您猜怎麼著？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "怎麼了？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "人家啊！嫌他資質不夠，把他給趕出來啦～"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這……（師父您……）"));
			} else if (GameTalk.GetFlag (5051)) {
				// Only results 0 and 1 are handled below. Each replays one of the two stories
				// above without setting any flag.
				int rumorIndex = GameTalk.Rand (0, 2);
				if (rumorIndex == 0) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子我跟您說！上回那個穿怪衣服的姑娘來過之後，又來一批人，穿得跟那姑娘好像唷！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "喔，那是古蜀……對！是戰甲師沒錯！"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "還有一群人跟他們交手，把他們打跑了！話說回來，打跑他們的人，跟您……有點相似？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "就是本公子啦！"));
				}
				// This is a plain if rather than else-if, but rumorIndex holds one value, so at
				// most one of the two blocks runs.
				if (rumorIndex == 1) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子您知道那個王猛嗎？他一天到晚就想練武功，成天讓他阿父擔心，有一回更是誇張，跑去太山那拜一個醉醺醺的老頭為師，結果您猜怎麼著？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "怎麼了？"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "人家啊！嫌他資質不夠，把他給趕出來啦～"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這……（師父您……）"));
				}
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這裡的生活有趣是有趣，不過事情不多，聽完了也挺悶的。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你只是想聽軼聞吧你……"));
			}
		}else if (GameTalk.GetFlag (1554) && !GameTalk.GetFlag (1651)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4214. Talk712 checks it in the next window (1651 to 1701).
				GameTalk.FlagON (4214);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子您回……啊！這不是那、那天的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳、#鳳公子您怎麼會……跟那天欺負我們的人……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "放心，她不會對你們怎麼樣的。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "她是沒欺負我們……但……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你再說下去，本公子就不敢保證她會怎麼樣了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "沒、沒！小的沒說話！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "好了，聽說最近有周軍常常在奄國出沒，我無法時時刻刻在這裡，所以你們自己要小心，知道嗎？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "好、好的，謝謝#鳳公子的關心！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "（看樣子之後又有軼聞可以聽了！）"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "其實這裡的生活有趣是有趣，不過事情不多，聽完了也挺悶的。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你只是想聽軼聞吧你……"));
			}
		}else if (GameTalk.GetFlag (1651) && !GameTalk.GetFlag (1701)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4215, read by Talk712 in the window from 1701 to 1804.
				GameTalk.FlagON (4215);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子#鳳公子！守護神顯靈啦！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你怎麼知道？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "那日我觀察星象發現異狀，隔日就見到了滿天的朱紅色羽毛飛舞，我就知道不久後必有大事發生！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "你也懂星象？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "略懂，我也不光只是看熱鬧的慶祥而已。"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "聽說啊……那寡婦不是死了相公，而是相公跟個小狐狸精跑了！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這你也掰得出來……"));
			}
		}else if (GameTalk.GetFlag (1701) && !GameTalk.GetFlag (1804)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4216, read by Talk712 in the window from 1804 to 1901.
				GameTalk.FlagON (4216);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "行、行！我知道了，別用這種祈求的眼神看著本公子。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "嘿嘿～#鳳公子真是聰明。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "前些日子我見到姬旦了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子說的是雞的蛋，還是那個殘害我們商人的姬旦？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "後者……本公子原以為他雖然是周人，人還算正直，沒想到那老傢伙這麼假惺惺……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "他在我面前說什麼很喜歡我們的華夏文化，還說他常常在周族中間推廣我們商人的文化！哼！天知道他說的是真是假！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "就是就是，咱商人的華夏文化豈容得他們周人來污辱！"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "我好想出去走走啊，這兒的事情真少，久了可把我悶壞啦。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
			}
		}else if (GameTalk.GetFlag (1804) && !GameTalk.GetFlag (1901)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4217, read by Talk712 in the window from 1901 to 2051.
				GameTalk.FlagON (4217);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子，您怎麼愁眉苦臉的呢？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "奄國大夫前些日子過世了，本公子因此悲痛。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "這是怎麼回事！？之前我聽說鳳大夫受人陷害被周人抓去，難道他被周人殺了嗎！？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "也可以這麼說……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子，您別難過，我相信守護神一定會保佑我們，還我們商人一個公道。"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "我好想出去走走啊，這兒的事情真少，久了可把我悶壞啦。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
			}
		}else if (GameTalk.GetFlag (1901) && !GameTalk.GetFlag (2051)) {
			if (GameTalk.GetFlag (5051)) {
				// Record flag 4220. Talk712 does not check it, but it is still required for 18518.
				GameTalk.FlagON (4220);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "之前那個老是醉醺醺的老頭，別看他這樣，他可是我們商人的末代大功臣！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "據說他隱居在這裡裝瘋賣傻就是為了躲避周人追殺，這次商人起兵，他可是第一個被殷侯召見的人呢！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（呵～師父您看看人家多崇拜您。）"));
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "我們這裡民風純樸，能發生的事情也少，久久才有件大事兒。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "……"));
			}
		}else if (GameTalk.GetFlag (2051)) {
			// All ten record flags must be on. The check reruns on each visit here and nothing
			// turns 18518 off in this method. For example, a player who skipped the 5051 exchange
			// at stage 1302 lacks 4154 and never reaches the farewell.
			if (GameTalk.GetFlag (4154) && GameTalk.GetFlag (4155) && GameTalk.GetFlag (4212) && GameTalk.GetFlag (4213) && GameTalk.GetFlag (4219) && GameTalk.GetFlag (4214) && GameTalk.GetFlag (4215) && GameTalk.GetFlag (4216) && GameTalk.GetFlag (4217) && GameTalk.GetFlag (4220)) {
				GameTalk.FlagON (18518);
			}
			// 18518 alone is not enough: 5051 must also be on, or the single worried line plays
			// instead. Talk712 checks only 18518.
			if (GameTalk.GetFlag (5051) && GameTalk.GetFlag (18518)) {
				GameTalk.FlagON (4218);
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "#鳳公子，好像很久沒見到您了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "嗯，最近有點忙碌，之後可能有一陣子沒辦法過來了。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "這樣啊……算來這也是我跟#鳳公子第十次交換情報，我會好好珍惜。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "其實這次本公子來不是要給你情報的，戰爭快開始了，往後不知道會發生什麼事情，還望你們自己保重。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "戰、戰爭？！戰爭要開始了！？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "是的，雖然應該不會危及到這裡，但還是萬事小心吧。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "不不不，這實在是……#鳳公子，我們就此別過吧！"));
				// The message box is closed before the two WaitFadeTime calls. HideRole and
				// SetNoCollider run between those calls rather than while a message is showing.
				GameTalk.CloseTalkMsg ();
				yield return StartCoroutine (GameTalk.WaitFadeTime (1f, 1f));
				GameTalk.HideRole (711, true);
				GameTalk.SetNoCollider (711, true);
				yield return StartCoroutine (GameTalk.WaitFadeTime (0f, 1f));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "欸欸？？"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "也跑得太快了吧！？"));
				// The achievement comes after the last two lines, and DisableRole is the final
				// step of the farewell.
				GameTalk.AddAchievement (164);
				GameTalk.DisableRole (711, true);
			} else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (711, "聽說戰爭要來了……我是不是該找個地方躲起來……"));
			}
		}
		
		// Ends talk mode for every path through the branches above.
		GameTalk.StartTalk (false);
		yield return null;
	}
	
	/// <summary>
	/// Kept alongside DoTalk with the same coroutine shape. It yields once and does nothing else.
	/// </summary>
	public IEnumerator DoRangeTalk ()
	{
		yield return null;
	}
}
