/*
 * Chooses this character's dialogue by story flags, but first checks a purchase offer gated by
 * flags 18060 and 18083, which takes priority over every story stage. The offer fills a two-option
 * select menu, reads the chosen ID, and charges money before adding two items. The later stages
 * turn characters with FaceRoleDir before their lines. One stage picks between two line pairs at
 * random. This stage mirrors Talk913's by setting flag 3007.
 */
using UnityEngine;
using System.Collections;

public class Talk914 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Tested before the story stages, so while 18060 is set and 18083 is unset, the offer
		// replaces whatever story line would otherwise play.
		if (GameTalk.GetFlag(18060) && !GameTalk.GetFlag(18083)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "公子啊，昨兒獵戶來過我這，給了我好多野味，您要不要買點，補補身子？"));
			GameTalk.SetTalkSelectText(1, "野豬腳跟兔腳？我要買。");
			GameTalk.SetTalkSelectText(2, "那是甚麼？我才不要呢。");
			// Both option texts are set before the menu opens. GetTalkSelectID is read only after
			// the menu coroutine finishes.
			yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("要買野豬腳跟兔腳嗎？"));
			int select = GameTalk.GetTalkSelectID();
			if (select == 1)
			{
				// Money is checked for 100 before CostMoney takes it. Only on success are items
				// 1575 and 1576 added and 18083 set, which ends the offer. Having too little money
				// or choosing option 2 leaves 18083 unset, so the offer returns on the next talk.
				// Any other select value plays nothing.
				if (GameTalk.CheckMoney(100))
				{
					GameTalk.CostMoney(100, true);
					yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "公子真識貨！那我把兔腳跟豬腳都交給您！"));
					GameTalk.AddItem(1575, 1, true);
					GameTalk.AddItem(1576, 1, true);
					GameTalk.FlagON(18083);
				}
				else
				{
					yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "公子，您銅貝好像不夠啊！"));
				}
			}
			else if (select == 2)
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "您當真不買嗎？！難得的野味耶！"));
			}
		} else if (GameTalk.GetFlag(1351) && GameTalk.GetFlag(1355) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "我們店主杜瑾大姐很有本事的，這間客棧一開始全靠她一人撐起。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "別說裡裡外外的事她一手包辦，我看要沒了她，全蒲姑都要遭殃啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "她啊，就像是蒲姑的九天玄女一般。你聽過九天玄女吧？要沒了她，黃帝就算有天女魃助陣，要打蚩尤也不容易啊。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "想不到你倒有見識，連九天玄女的故事都聽過。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "這啊，我是聽子喬爺爺跟我說的。我有時替玉寶給子喬爺爺送寧神葉藥膳，每次送過去，他都會跟我說這些故事呢。"));
			// Counterpart of Talk913 setting 3006. Traced: if this character is talked to first,
			// 3006 is still unset and the short thought plays. Talk913 then finds 3007 set and
			// shows its longer thought. The reverse order gives the longer thought here instead.
			if (!GameTalk.GetFlag(3007)) {
				GameTalk.FlagON(3007);
			}
			if (!GameTalk.GetFlag(3006)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺？）"));
			} else if (GameTalk.GetFlag(3006) && GameTalk.GetFlag(3007) && !GameTalk.GetFlag(9027)) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "（子喬爺爺……該不會說的是怪老頭吧？去玉寶那邊瞧瞧看。）"));
	    	}
		} else if (GameTalk.GetFlag(1355) && GameTalk.GetFlag(1401) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "我是因為周人的逼迫到處流浪，後來到了蒲姑，杜瑾大姐看我無依無靠、也沒工作，便收留了我，讓我在她店裡工作，其實這小小的客棧哪需要什麼人手呢？"));
		} else if (GameTalk.GetFlag(1401) && GameTalk.GetFlag(1501) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "這貓不知道打哪跑來的，本來我想將牠趕出去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "但杜瑾大姐說，既然來了就是緣份，留在店裡說不定可以招攬客人，就叫我把牠弄乾淨……沒想到洗完澡之後還真是隻漂亮的小貓。"));
			// Each FaceRoleDir call in this method comes just before a message whose speaker ID
			// matches the call's first argument.
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵～～！"));
		} else if (GameTalk.GetFlag(1501) && GameTalk.GetFlag(1601) == false) {
			// Only results 0 and 1 have dialogue, two messages each. Any other value from Rand
			// plays nothing.
			int nRand = GameTalk.Rand(0, 2);
			if (nRand == 0) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "杜瑾大姐還真愛撿東西，那日撿了隻鴨回來丟在後院，說是養胖了可以給店裡加菜。！"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "不過我看啊～那隻鴨她可是愛得緊呢！若我真宰了牠，大概就是輪到杜瑾大姐宰了我吧！"));
			} else if (nRand == 1) {
				yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "杜瑾大姐在蒲姑地頭可熟了，識得好些獵戶、菜販甚麼的，三天兩頭就有人送野味、蔬菜過來。"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "上回獵戶送了些野豬腳、兔腳過來，店主便吩咐我拿去熬湯。"));
			} 
		} else if (GameTalk.GetFlag(1601) && GameTalk.GetFlag(1751) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "對杜瑾大姐來說不管撿人、撿貓、撿鴨都是一樣的。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵喵～喵喵～喵喵喵～～"));
			GameTalk.FaceRoleDir(-1, 915, 250.0f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（聽起來好像在唱歌，不知道有沒有人聽得懂……）"));
		} else if (GameTalk.GetFlag(1751) && GameTalk.GetFlag(1808) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "自從這隻小貓來了以後，店裡的客人好像變多了，多半都是些年輕姑娘，被小貓可愛的模樣吸引過來，對我來說也算是大飽眼福。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵！！"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "好啦！我知道啦！我不會對別人動心的，畢竟是杜瑾大姐撿我回來的，我現在只要能報答杜瑾大姐就足夠了。"));
		} else if (GameTalk.GetFlag(1808) && GameTalk.GetFlag(2001) == false) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "總覺得杜瑾大姐最近有什麼心煩事，真希望我可以幫她分擔一些。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵～"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "好乖好乖，我們一起幫忙吧？"));
		} else if (GameTalk.GetFlag(2001)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "其實杜瑾大姐很怕寂寞的，這陣子戰爭爆發的關係，客人少了很多，就算有客人也都是愁眉苦臉的，感覺心情很低落啊……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "不過不管發生什麼事，我都不會離開她的。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵！"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "我知道你也是，我們一起陪在她身邊吧。"));
		}
		// Ends the talk on every path, including a Rand result with no branch.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
