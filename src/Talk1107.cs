/*
 * Plays chatter for id 1107 about three women. It only reads flags and never writes them. Flags
 * 1654, 1808 and 1951 pick the stage, a per-woman flag picks the topic inside each stage, and a
 * generic line is the fallback. Each line is yielded so it finishes before the next begins,
 * between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk1107 : MonoBehaviour {
	
	//啟動對話
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// Only !1654 is tested, so any save without 1654 lands here whatever other flags are set.
		if (!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "朝歌最出名的美人，就屬清兒、晴兒、沁兒三位姑娘了。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "她們平時都以姊妹相稱，交情好得非比尋常，真有如異姓姊妹一般。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "不過這三位姑娘雖然交好，暗地裡卻爭奇鬥艷，倒也十分有趣。"));
			yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "她們各自有其風情，硬要說誰最美，還真是不容易啊。"));			
		}
		
		else if (GameTalk.GetFlag(1654)&&!GameTalk.GetFlag(1808)) {
			// Flags 5300, 5306 and 5312 are tested in that order, so the first one set wins. For
			// example, with 5306 and 5312 both on, the 5306 lines play.
			if (GameTalk.GetFlag(5300)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "清兒姑娘恬淡婉約，心地善良，朝歌人都知道她內外皆美。"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "而且不知怎地，她最近似乎越來越美麗了……"));
			}
			else if (GameTalk.GetFlag(5306)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "晴兒姑娘溫柔和氣，對人總是斯文有禮，別說小夥子，人人都喜歡她！"));				
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "尤其最近，她似乎越發漂亮了……"));
			}
			else if(GameTalk.GetFlag(5312)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "沁兒姑娘嬌艷大方，眼睛大又漂亮，嘴唇紅紅的，聲音像黃鶯兒一樣好聽！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "她最近還似乎凌駕另外兩位，變得更美了……"));
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "清兒、晴兒、沁兒三位姑娘最近都越來越美了，搶盡鋒頭，這是要朝歌城裡其他姑娘怎麼活呀！"));
			}
		}
		
		else if (GameTalk.GetFlag(1808)&&!GameTalk.GetFlag(1951)) {
			// This stage uses its own trio, 5302, 5308 and 5314, with the same first-match order.
			if(GameTalk.GetFlag(5302)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "依我這些日子的觀察來看，清兒姑娘果然是朝歌三美之最！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "朝歌的子弟們，哪個不是私心戀慕清兒姑娘已久？只是沒法子接近罷了……"));
			}
			
			else if (GameTalk.GetFlag(5308)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "晴兒姑娘真有氣質！雖然朝歌三美不分軒輊，她還多了一種聰穎的風度……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "我時時藉故走過晴兒姑娘身邊，卻總是沒能趁機上前攀談……"));
			}
			
			else if(GameTalk.GetFlag(5314)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "據說除了清兒、晴兒姑娘，只有沁兒姑娘沒有意中人了，這真是個好消息！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "只要走近沁兒姑娘身邊，便能聞到她身上的香氣，叫人醺然欲醉啊！"));
			}
			
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "清兒、晴兒、沁兒都是百裡挑一的美女，換作是以前，早就進了宮裡囉。"));
			}
		}
		
		else if (GameTalk.GetFlag(1951)) {
			// Here 4461 is checked before 4460, so with both set only the 4461 exchange plays.
			// With neither set, only the opening line of this branch shows.
			if (GameTalk.GetFlag(5304)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "如今殷侯打算要舉兵，我要投身軍旅，得到官職，才能跟清兒姑娘匹配。"));
				if (GameTalk.GetFlag(4461)) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "呃，清兒姑娘……似乎已經論及婚嫁了。"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "什麼！？為何……我不知道這件事……"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "抱歉，讓我……靜一靜……"));
				}
				else if (GameTalk.GetFlag(4460)) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "呃，清兒姑娘……似乎已經有意中人了。"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "有意中人又不一定會結親，沒關係。"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這……該說你真樂觀嗎？"));
				}
			}
			else if (GameTalk.GetFlag(5310)) {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "我要好好修練武藝，在戰場上建立功績。那麼便能親近晴兒姑娘了。"));
				// 4479 takes precedence over 4478 when both are set. It gives a single aside
				// instead of the exchange.
				if (GameTalk.GetFlag(4479)) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "（嗯……說不定他跟晴兒姑娘很匹配，也未可知。）"));
				}
				else if (GameTalk.GetFlag(4478)) {
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "呃，晴兒姑娘……似乎已經有意中人了。"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "有意中人又不一定會結親，沒關係。"));
					yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "這……該說你真樂觀嗎？"));
				}
			}
			else if (GameTalk.GetFlag(5316)) {
				// The 5316 case has no further flag test, so it always plays all four of its
				// lines.
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "若能在戰場上立下功勞，便能向沁兒姑娘求親了！"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "沁兒姑娘的確滿可愛的……"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "公子，難道你也－－"));
				yield return StartCoroutine (GameTalk.WaitTalkMsg (-1, "不不，我怎麼敢跟你搶呢？"));
			}
			else {
				yield return StartCoroutine (GameTalk.WaitTalkMsg (1107, "我很想藉此戰爭機會出人頭地，好跟朝歌三美求親，只要有一位答應，我就是世上最幸運的男子囉。"));
			}
		}
		
		// The four stage tests together cover every flag state, so each talk ends here.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () {
		yield return null;
	}
}
