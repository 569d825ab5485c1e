/*
 * Gives a soldier three stages of dialogue, gated by flags 1953, 2001 and 2052, and waits for each
 * line before showing the next. The first stage also sets flag 4834, which Talk1716 reads to
 * choose its longer greeting.
 */
using UnityEngine;
using System.Collections;

public class Talk1715 : MonoBehaviour
{
	public IEnumerator DoTalk () // 傳回王營之士兵
	{
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
      // The flag is set before the first line, so it is already on while these lines play.
      GameTalk.FlagON(4834);
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "#鳳大夫，您見過我哥嗎？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你哥是……？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "我哥是咱的第四小隊長，據說他是最有機會被提拔的，我相信過世的阿父阿娘也會以他為傲。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "這樣嗎……那真是了不起。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "我也希望我能像哥哥一樣厲害。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "嗯……（看到他這樣，就令我想起了哥哥……哥哥！別擔心，#天凌一定會為你報仇雪恨的！）"));
    } else if (GameTalk.GetFlag(2001) && !GameTalk.GetFlag(2052)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "嗚嗚嗚……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你怎麼了？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "我哥哥他……那天周兵大舉攻進朝歌，哥哥他緊急去救援，沒想到……根本抵擋不了啊！就這樣硬生生的，整團兵都被滅了啊！"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "你別難過了，身為一個兵士最大的心願就是為國效勞、戰死沙場，我相信，你哥哥已了無遺憾。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "這……我也知道，但……若是知道會這樣，當初說什麼我也會拖著他跟我一起到鄉下去避難……"));
    } else if (GameTalk.GetFlag(2052)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1715, "據前線通報，主君已退往龍潭鉤谷附近……他被周人前線主力，與攻陷朝歌的部隊雙面夾擊，死傷慘重……"));
    }
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		yield return null;
	}
}
