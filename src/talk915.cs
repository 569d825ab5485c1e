/*
 * Replays Talk914's story dialogue from stage 1401 onward when this character is talked to, so
 * both characters give the same scene. It has no purchase offer. Where 914 speaks first, a
 * FaceRoleDir call with -1 as the second argument is added first. The 1501 stage and the 2001
 * stage play shorter exchanges than Talk914's. Before 1401 is set, no branch matches and only the
 * StartTalk calls run.
 */
using UnityEngine;
using System.Collections;

public class Talk915 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(1401) && GameTalk.GetFlag(1501) == false) {
			// Added before 914's first line because that line is spoken here, not in Talk914's own
			// method.
			GameTalk.FaceRoleDir(914, -1, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "這貓不知道打哪跑來的，本來我想將牠趕出去……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "但杜瑾大姐說，既然來了就是緣份，留在店裡說不定可以招攬客人，就叫我把牠弄乾淨……沒想到洗完澡之後還真是隻漂亮的小貓。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵～～！"));
		} else if (GameTalk.GetFlag(1501) && GameTalk.GetFlag(1601) == false) {
			// A single message for this whole stage, unlike Talk914's random pair of lines.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵！"));
		} else if (GameTalk.GetFlag(1601) && GameTalk.GetFlag(1751) == false) {
			GameTalk.FaceRoleDir(914, -1, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "對杜瑾大姐來說不管撿人、撿貓、撿鴨都是一樣的。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵喵～喵喵～喵喵喵～～"));
			GameTalk.FaceRoleDir(-1, 915, 250.0f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（聽起來好像在唱歌，不知道有沒有人聽得懂……）"));
		} else if (GameTalk.GetFlag(1751) && GameTalk.GetFlag(1808) == false) {
			GameTalk.FaceRoleDir(914, -1, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "自從這隻小貓來了以後，店裡的客人好像變多了，多半都是些年輕姑娘，被小貓可愛的模樣吸引過來，對我來說也算是大飽眼福。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵！！"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "好啦！我知道啦！我不會對別人動心的，畢竟是杜瑾大姐撿我回來的，我現在只要能報答杜瑾大姐就足夠了。"));
		} else if (GameTalk.GetFlag(1808) && GameTalk.GetFlag(2001) == false) {
			GameTalk.FaceRoleDir(914, -1, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "總覺得杜瑾大姐最近有什麼心煩事，真希望我可以幫她分擔一些。"));
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵～"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 5, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "好乖好乖，我們一起幫忙吧？"));
		} else if (GameTalk.GetFlag(2001)) {
			// The 2001 stage opens with 915 instead of 914 and ends on a different closing line
			// than Talk914's version.
			GameTalk.FaceRoleDir(915, 914, 250.0f, 5, 601);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(915, "喵喵！"));
			GameTalk.FaceRoleDir(914, 915, 250.0f, 1, 1);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(914, "好乖，好乖，想吃魚了是嗎？"));
		}
		// Ends the talk on every path, including before stage 1401.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Yields one null and returns.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
