/*
 * Plays a market exchange chosen by flags 1601, 1802, 1953 and 2051. Role 614 asks for food and
 * role 616 answers, and role 615 speaks only in the first branch. Each message coroutine is
 * awaited, so the lines show one after another between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk614 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        //1601 /* 上魚貨任務 */
		
		if(GameTalk.GetFlag(1601)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "我想吃白菜！"));
	        GameTalk.FaceRoleDir(616, 615, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "燕采，妳知道這是誰家的孩子嗎？"));
	        // In this branch 616 is oriented relative to 615, and then 615 relative to 616. The
	        // closing line from 616 comes without another orientation call.
	        GameTalk.FaceRoleDir(615, 616, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "不知道，看他在這好一會了。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "喔，留心著點，別讓他給人拐去了。"));
		}
		else if(GameTalk.GetFlag(1601)==true
		        && GameTalk.GetFlag(1802)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "我想吃沙棠果！姊姊，我想吃沙棠果！"));
	        GameTalk.FaceRoleDir(616, 614, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "姊姊沒賣沙棠果，你要吃的話，等那個大哥哥收攤了，跟他要便是了喔。"));
		}
		else if(GameTalk.GetFlag(1802)==true
		        && GameTalk.GetFlag(1953)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "我想吃冬瓜！姊姊，我想吃冬瓜！"));
	        GameTalk.FaceRoleDir(616, 614, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "吃冬瓜得跟你阿娘說喔。你是誰家的孩子啊？為什麼在這？"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "我是我阿娘的孩子啊。我阿娘說，我在這待久了，就有東西吃，叫我在這等。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "呵呵，你要吃東西的話，等那個大哥哥收攤了，記著跟他要沙棠果喔。"));
		}
		else if(GameTalk.GetFlag(1953)==true
		        && GameTalk.GetFlag(2051)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "姊姊，我想吃魚！"));
	        GameTalk.FaceRoleDir(616, 614, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "想吃魚？叫你阿娘來買囉。"));
		}
		else if(GameTalk.GetFlag(2051)==true)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "姊姊，我想吃桃子！"));
	        GameTalk.FaceRoleDir(616, 614, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "嗯，這顆小的送你吃。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(614, "這桃子好小喔！"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "送你吃還嫌小？呿！不吃拉倒。"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Ends after one null frame without any range dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
