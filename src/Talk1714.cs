/*
 * Picks a soldier's dialogue from story flags: with 1953 set and 2001 clear he sighs about being
 * unmarried; once 2001 is set, flags 4820 and 4823 choose among three follow-ups.
 */
using UnityEngine;
using System.Collections;

public class Talk1714 : MonoBehaviour
{
	public IEnumerator DoTalk () // 傳回王營之士兵
	{
		// Every path runs between this call and StartTalk(false) at the end, even the one with
		// 1953 and 2001 both clear, which shows nothing.
		GameTalk.StartTalk(true);
		
    if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "唉……"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "沒事嘆甚麼氣？"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "大家每個要回老家的，不是要娶妻就是要準備納妾，反倒是我……還是光棍一個。"));
      yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "別擔憂了，總有一天，會有你的機會的。"));
    } else if (GameTalk.GetFlag(2001)) {
      if (GameTalk.GetFlag(4820)) {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "聽說褒服那傢伙在緊急時刻，被#鳳大夫提醒沒將回鄉娶妻之事說出口，才避免了一場憾事。"));
      } else if (GameTalk.GetFlag(4823)) {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "怎麼沒看到褒服？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "啊……#鳳大夫不知道嗎？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "褒服他……在上一次的戰役中，被敵方的大將毒劍穿心當場死亡，唉……可憐了他那未過門的妻子。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1, "……（難道那傳言是真的？不不不……鐵定是巧合。）"));
      } else {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1714, "在上一次的戰役中，褒服他……被敵方的大將毒劍穿心當場死亡，唉……可憐了他那未過門的妻子。"));
      }
    }		
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
	public IEnumerator DoRangeTalk () // 附近有人時需要交談時的訊息
	{
		yield return null;
	}
}
