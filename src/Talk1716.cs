/*
 * A soldier speaks only while flag 1953 is set and 2001 is clear. Flag 4834, set in Talk1715's
 * first stage, adds a second line about his brother.
 */
using UnityEngine;
using System.Collections;

public class Talk1716 : MonoBehaviour
{
	public IEnumerator DoTalk () // 傳回王營之士兵
	{
		GameTalk.StartTalk(true);
		
		if (GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2001)) {
      if (GameTalk.GetFlag(4834)) {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1716, "這次的機會絕對是上天賜予我們的，一切時機皆已成熟，我們商兵一定能一舉擊破周人！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1716, "#鳳大夫是您啊！聽說我那不成材的弟弟跟您滿好的，希望沒給您添麻煩。"));
      } else {
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1716, "這次的機會絕對是上天賜予我們的，一切時機皆已成熟，我們商兵一定能一舉擊破周人！"));
      }
		}
		
		GameTalk.StartTalk(false);
		
		yield return null;
	}
}
