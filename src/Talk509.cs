/*
 * Plays one conversation for speaker 509, chosen by a chain of story flags and placed between
 * GameTalk.StartTalk(true) and StartTalk(false). Two branches also write flags. One turns on 4001
 * whenever it is chosen. Another uses 4011 to play a long exchange once and only its closing two
 * lines after that. In the range where 1451 is set and 1455 clear the branch is empty, so talk
 * mode opens and closes with nothing said. DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;

public class Talk509 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		
		// Branches are checked from top to bottom, and each is reached only when the flag in its
		// '== true' test is already set. So the first milestone still clear among 1051, 1201,
		// 1251, 1451, 1455, 1601, 1802, 1804, 1953 and 2051 decides the lines. Example: with 1051
		// and 1201 set and 1251 clear, the third branch runs.
		if(GameTalk.GetFlag(1051) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，我才跟祥妹子提到您，沒想到您就來了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是啊，我可是常常過來看您呢！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "呵呵～所以我才跟祥妹子說我們能把您兄弟倆帶大，真是天大的福氣！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（我跟哥哥能遇見妳們，才是好事呢！）"));
		}
		else if(GameTalk.GetFlag(1051) == true && GameTalk.GetFlag(1201) == false)
		{
			// 4001 is switched on as soon as this branch is chosen, before its first line is
			// waited on. It is switched on again on every repeat visit while 1051 is set and 1201
			// is clear.
			GameTalk.FlagON(4001);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "前些時候，我偶然在攤子上看到一塊玉珮，那上頭的花紋跟您的胎記很像啊！我在想啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "別！別！您不能買那玉珮，您買了我也不要！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "那時您阿父給的玉珮弄掉了，我可是在意得很。沒了玉珮，您娶妻哪來的信物啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "娶妻歸娶妻、玉珮歸玉珮，不相干的！況且哥哥都沒娶，我還早的咧！"));
		}
		else if(GameTalk.GetFlag(1201) == true && GameTalk.GetFlag(1251) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，您怎麼一副要出遠門的樣子？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我是要出遠門沒錯，您從哪看出來的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "您一副志得意滿、興高采烈的模樣，我怎會認不出來？從小您就是這個樣兒……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哈哈～您別說了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "從您會走路開始，每回要出門玩，小臉蛋整個都亮了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "早知道您一說就停不下……（聽您說的，人家當我還在吃奶呢。）"));
		}
		else if(GameTalk.GetFlag(1251) == true && GameTalk.GetFlag(1451) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，您事情辦完啦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "還沒呢，我只是回來看看。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "喔……原來如此，一路小心啊！"));
		}
		else if(GameTalk.GetFlag(1451) == true && GameTalk.GetFlag(1455) == false)
		{
			// Nothing to say
		}
		else if(GameTalk.GetFlag(1455) == true && GameTalk.GetFlag(1601) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，我聽說您在宮門前跪了好久，求國君相助，這可是真的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "最後怎樣？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這您別說出去……國君答允救我阿父他們了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "既然國君願意相助，鳳大夫跟大公子有救啦！不過，小公子……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大娘……您有話跟我說嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "您多多小心……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是，大娘也多保重。"));
		}
		else if(GameTalk.GetFlag(1601) == true && GameTalk.GetFlag(1802) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，您最近過得還好嗎？我看您清瘦了不少……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大娘，我替殷侯辦點事，若是事成，我阿父跟哥哥便能獲救。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "那可太好了！不過您可要照管好身子，別太操勞！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我知道。大娘也是，別太擔心了。"));
		}
		else if(GameTalk.GetFlag(1802) == true && GameTalk.GetFlag(1804) == false)
		{
			// 4011 splits repeat visits in this flag range. On the first visit the full eight-line
			// exchange plays and 4011 is set after its last line. Later visits go to the else
			// part, which replays only the final two lines.
			if(GameTalk.GetFlag(4011) == false){
				yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，您怎麼臉有愁容？發生什麼事了？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "阿父受盡周人折磨，身受重傷……至於哥哥……他……不在了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "大公子還那樣年輕……怎麼就……老天怎沒生眼睛啊！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……我最後一次見哥哥，還跟他有些爭執，這下，我再也不能與他和好了……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "您哥哥最疼的就是您！他不會生您氣的！您越是難受，只會累得他黃泉之下也不安心……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是……只是我好想他……"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "您好好哭個夠！哭夠了，回您阿父面前，便不可引他傷心，知道嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白……謝謝大娘……"));
				// This is set only after every earlier line in the block has returned, so the
				// short version is used only once the full exchange has reached its end.
				GameTalk.FlagON(4011);
			}
			else{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "您好好哭個夠！哭夠了，回您阿父面前，便不可引他傷心，知道嗎？"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白……謝謝大娘……"));
				
			}
		}
		else if(GameTalk.GetFlag(1804) == true && GameTalk.GetFlag(1953) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，我聽說大夫他……他……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是……我阿父也走了……去見哥哥了……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "神靈怎沒庇祐？連這樣的好人也不讓他多活幾年？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大娘別這樣說，阿父最是尊敬神靈，他在神靈身邊，會好好的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "是……可我心裡難受……唉呀！我可勾得您傷心了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大娘，沒向周人報仇之前，我不會白費工夫去傷心的！"));
		}
		else if(GameTalk.GetFlag(1953) == true && GameTalk.GetFlag(2051) == false)
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，我們跟周人，是不是打起來啦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是，我會參戰，一定要報周人滅國弒父之仇。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "好、好……我看著您長大，沒想到您竟已生得如此英勇……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "不過戰場上，萬事小心，別讓我為您擔心，知道嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯，知道了。"));
		}
		else if(GameTalk.GetFlag(2051) == true)
		{
			// This last branch runs only when every listed milestone flag is set. If 2051 is set
			// while an earlier flag is still clear, the earlier branch wins.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "小公子，我聽人說朝歌被周人打下來了，可是真的？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是，大娘，是真的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "那麼您答允大娘，若真到生死關頭，您定要保住性命！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "鳳大夫只剩您這個孩子了，若是有何萬一，鳳家可就沒人了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "大娘，您這話我會記在心上，不過未必照辦。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(509, "是麼？真像您會說的話……那也祇得由著您了……"));
		}
		
		GameTalk.StartTalk(false);
		// One extra frame is yielded after talk mode is closed.
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
