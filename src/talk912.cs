/*
 * Runs one conversation as a Unity coroutine, picking its dialogue from story-progress flags read
 * through GameTalk. DoTalk wraps all the dialogue between StartTalk(true) and StartTalk(false).
 * Each message is awaited through StartCoroutine before the next one starts. Inside each story
 * stage, a chain of flags counts repeat visits: each talk sets the first unset flag in the chain,
 * so a stage's one spoken line only appears on a later visit. The last stage checks the final
 * counter flag of all four earlier counting stages to decide whether to hand over an item and an
 * achievement.
 */
using UnityEngine;
using System.Collections;

public class Talk912 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The stages are tested in order, and only the first matching branch runs. Each stage is
		// bounded by its own start flag and the next stage's flag. If no branch matches, for
		// example when 1351 is unset and no later flag is set, nothing is shown, but
		// StartTalk(false) still runs.
		if (GameTalk.GetFlag(1351) && GameTalk.GetFlag(1355) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "請問小哥，你可在這附近聽過什麼封神臺？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……沒聽過……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（他回得還真直接了當。）"));
		} else if (GameTalk.GetFlag(1355) && GameTalk.GetFlag(1451) == false) {
			// Visit counter for this stage, traced: the first visit sets 7701 and shows silence.
			// The second visit finds 7701 set and 7702 unset, so it sets 7702. This continues
			// until the sixth visit, which sets 7706 and shows the one spoken line. Every flag is
			// set before its message is awaited.
			if (GameTalk.GetFlag(7701) == false) {
				GameTalk.FlagON(7701);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7701) && GameTalk.GetFlag(7702) == false) {
				GameTalk.FlagON(7702);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7702) && GameTalk.GetFlag(7703) == false) {
				GameTalk.FlagON(7703);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7703) && GameTalk.GetFlag(7704) == false) {
				GameTalk.FlagON(7704);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7704) && GameTalk.GetFlag(7705) == false) {
				GameTalk.FlagON(7705);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7705) && GameTalk.GetFlag(7706) == false) {
				GameTalk.FlagON(7706);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "這位小哥，我就是不想講話，你何苦在我面前晃來晃去的？"));
			} else if (GameTalk.GetFlag(7706)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			}
		} else if (GameTalk.GetFlag(1451) && GameTalk.GetFlag(1551) == false) {
			// Same counter pattern using 7707 to 7712. Here the sixth visit shows a message with
			// speaker -1 instead of 912.
			if (GameTalk.GetFlag(7707) == false) {
				GameTalk.FlagON(7707);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7707) && GameTalk.GetFlag(7708) == false) {
				GameTalk.FlagON(7708);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7708) && GameTalk.GetFlag(7709) == false) {
				GameTalk.FlagON(7709);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7709) && GameTalk.GetFlag(7710) == false) {
				GameTalk.FlagON(7710);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7710) && GameTalk.GetFlag(7711) == false) {
				GameTalk.FlagON(7711);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7711) && GameTalk.GetFlag(7712) == false) {
				GameTalk.FlagON(7712);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（看來他好像不是很想說話，還是之後再來找他好了。）"));
			} else if (GameTalk.GetFlag(7712)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			}
		} else if (GameTalk.GetFlag(1551) && GameTalk.GetFlag(1651) == false) {
			// Same counter pattern using 7713 to 7718. The sixth visit plays a two-message
			// exchange.
			if (GameTalk.GetFlag(7713) == false) {
				GameTalk.FlagON(7713);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7713) && GameTalk.GetFlag(7714) == false) {
				GameTalk.FlagON(7714);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7714) && GameTalk.GetFlag(7715) == false) {
				GameTalk.FlagON(7715);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7715) && GameTalk.GetFlag(7716) == false) {
				GameTalk.FlagON(7716);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7716) && GameTalk.GetFlag(7717) == false) {
				GameTalk.FlagON(7717);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7717) && GameTalk.GetFlag(7718) == false) {
				GameTalk.FlagON(7718);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "這年頭生活多不易啊！我只是想當個啞巴不行嗎？我說你該不會是愛上我了吧小哥？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（還是離這人遠一點好了……）"));
			} else if (GameTalk.GetFlag(7718)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			}
		} else if (GameTalk.GetFlag(1651) && GameTalk.GetFlag(1751) == false) {
			// Same counter pattern using 7719 to 7724, with a two-message exchange on the sixth
			// visit.
			if (GameTalk.GetFlag(7719) == false) {
				GameTalk.FlagON(7719);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7719) && GameTalk.GetFlag(7720) == false) {
				GameTalk.FlagON(7720);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7720) && GameTalk.GetFlag(7721) == false) {
				GameTalk.FlagON(7721);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7721) && GameTalk.GetFlag(7722) == false) {
				GameTalk.FlagON(7722);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7722) && GameTalk.GetFlag(7723) == false) {
				GameTalk.FlagON(7723);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7723) && GameTalk.GetFlag(7724) == false) {
				GameTalk.FlagON(7724);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "老子就是不喜歡跟長得太好看的人講話，小哥你現在是存心來氣我的嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（……本公子只是路過……）"));
			} else if (GameTalk.GetFlag(7724)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			}
		} else if (GameTalk.GetFlag(1751) && GameTalk.GetFlag(1901) == false){
			// A longer chain, 7725 to 7734, gives ten silent visits. Only the eleventh visit
			// reaches the 7734 branch below.
			if (GameTalk.GetFlag(7725) == false) {
				GameTalk.FlagON(7725);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7725) && GameTalk.GetFlag(7726) == false) {
				GameTalk.FlagON(7726);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7726) && GameTalk.GetFlag(7727) == false) {
				GameTalk.FlagON(7727);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7727) && GameTalk.GetFlag(7728) == false) {
				GameTalk.FlagON(7728);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7728) && GameTalk.GetFlag(7729) == false) {
				GameTalk.FlagON(7729);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7729) && GameTalk.GetFlag(7730) == false) {
				GameTalk.FlagON(7730);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7730) && GameTalk.GetFlag(7731) == false) {
				GameTalk.FlagON(7731);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7731) && GameTalk.GetFlag(7732) == false) {
				GameTalk.FlagON(7732);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7732) && GameTalk.GetFlag(7733) == false) {
				GameTalk.FlagON(7733);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7733) && GameTalk.GetFlag(7734) == false) {
				GameTalk.FlagON(7734);
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……"));
			} else if (GameTalk.GetFlag(7734) && GameTalk.GetFlag(7735) == false) {
				// The reward requires the sixth-visit flag of every earlier counting stage: 7706,
				// 7712, 7718 and 7724. If any of them is missing, the else branch plays a shorter
				// exchange and leaves 7735 unset, so that branch repeats on each later visit.
				if (GameTalk.GetFlag(7706) && GameTalk.GetFlag(7712) && GameTalk.GetFlag(7718) && GameTalk.GetFlag(7724)) {
					// 7735 is set before any message, so the reward branch cannot run twice. Later
					// visits fall through to the 7735 branch.
					GameTalk.FlagON(7735);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "其實你在我面前晃了太多次，我已經不覺得你長得好看了。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "瞧你也算有恆心的，我就把這東西給你吧！"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這是……？"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "我在路邊撿到的，聽說達官貴人的姑娘常拿這東西來敷臉，可養顏美容，小哥你可以給你身後那幾位姑娘試試。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……多謝……"));
					// Flag 7736, item 1340 and achievement 1864 are granted only after all six
					// reward messages have been awaited.
					GameTalk.FlagON(7736);
					GameTalk.AddItem(1340,1,true);
					GameTalk.AddAchievement(1864);
				} else {
					yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "其實你在我面前晃了太多次，我已經不覺得你長得好看了。"));
					yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……"));
				}
			} else if (GameTalk.GetFlag(7735)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "……看著你這張臉，我還是不太想跟你說話。"));
			}
		} else if (GameTalk.GetFlag(1901)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(912, "到底是誰規定站在這裡就必須說話的啊？"));
		}
		// Closes the talk on every path, including when no branch matched.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Yields one null and returns, with no other effect.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
