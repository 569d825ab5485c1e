/*
 * Plays role 615's vendor calls, one or two lines chosen by flags 1601, 1802, 1953 and 2051. Role
 * 615 speaks alone, with no orientation calls.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk615 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        //1601 /* 上魚貨任務 */
		
		if(GameTalk.GetFlag(1601)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "新鮮的蔬菜唷！今早上現摘的唷！！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "為了阿娘能好好養病，就得我跟姊妹們把攤子顧好了！"));
		}
		else if(GameTalk.GetFlag(1601)==true
		        && GameTalk.GetFlag(1802)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "看看這沙棠果啊！紅豔豔的，正是好吃的時候哪！"));
		}
		else if(GameTalk.GetFlag(1802)==true
		        && GameTalk.GetFlag(1953)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "快來看看啊！新鮮的蔬菜喔，今早上現摘現搬的喔！"));
		}
		else if(GameTalk.GetFlag(1953)==true
		        && GameTalk.GetFlag(2051)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "新鮮的魚塊喔！買回去作炙魚，再好不過了！"));
		}
		else if(GameTalk.GetFlag(2051)==true)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "來啊！快來看啊！新鮮的蔥段，買回去配麵皮最好吃了！"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields one frame and ends with no output.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
