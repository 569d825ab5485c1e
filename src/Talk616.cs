/*
 * Plays two vendor lines from role 616, chosen by flags 1451, 1601, 1802, 1953 and 2051. No other
 * role speaks or is oriented.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk616 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The first branch also needs 1451. When 1451 and 1601 are both unset, no branch matches,
        // and DoTalk only toggles talk mode with no messages. Once 1601 is set, the first unset
        // flag among 1802, 1953 and 2051 picks the branch, with the last branch for 2051 set.
        if(GameTalk.GetFlag(1451)==true
		        && GameTalk.GetFlag(1601)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "快來看看啊！新鮮的蔬菜喔，今早上現摘現搬的喔！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "等阿娘病好，我們姊妹幾個，一定要陪她一起擺攤子！"));
		}
		else if(GameTalk.GetFlag(1601)==true
		        && GameTalk.GetFlag(1802)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "來啊！快來看啊！新鮮的蔥段，買回去配麵皮最好吃了！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "買蔥段回去配炙肉，滋味更是好啊！"));
		}
		else if(GameTalk.GetFlag(1802)==true
		        && GameTalk.GetFlag(1953)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "好吃的沙棠果啊！東海濱上種的，又甜又好吃喔！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "看看這沙棠果啊！紅豔豔的，正是好吃的時候哪！"));
		}
		else if(GameTalk.GetFlag(1953)==true
		        && GameTalk.GetFlag(2051)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "新鮮的蔬菜唷！今早上現摘的唷！！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "看看白菜上的露水喔！今兒早上才摘下的唷！"));
		}
		else if(GameTalk.GetFlag(2051)==true)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "新鮮的魚塊喔！買回去作炙魚，再好不過了！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "這魚是昨夜裡抓的，今早上還是活的，快買回去嚐嚐鮮喔！"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields one null frame and ends.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
