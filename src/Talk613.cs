/*
 * Plays one of five two-line exchanges between role 613 and role 611, chosen by story flags 1601,
 * 1802, 1953 and 2051. DoTalk switches talk mode on, awaits each WaitTalkMsg coroutine in turn so
 * the lines appear in order, and then switches talk mode off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk613 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        //1601 /* 上魚貨任務 */
		
		if(GameTalk.GetFlag(1601)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃白菜！"));
	        // FaceRoleDir orients 611 relative to 613 before each of its replies; the third and
	        // fourth branches also orient 613 relative to 611 first.
	        GameTalk.FaceRoleDir(611, 613, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "乖乖地別吵，沒看見娘在挑菜嗎？一會兒就買白菜回去！"));
		}
		else if(GameTalk.GetFlag(1601)==true
		        && GameTalk.GetFlag(1802)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃沙棠果！"));
	        GameTalk.FaceRoleDir(611, 613, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "乖，別吵，沒看見娘在挑菜嗎？等會兒妳自己跟小夏哥要一顆就是！"));
		}
		else if(GameTalk.GetFlag(1802)==true
		        && GameTalk.GetFlag(1953)==false)
		{
	        GameTalk.FaceRoleDir(613, 611, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃魚！"));
	        GameTalk.FaceRoleDir(611, 613, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "魚啊？嗯，等等妳跟燕采姊姊說，妳要吃魚，讓她算便宜點！"));
		}
		else if(GameTalk.GetFlag(1953)==true
		        && GameTalk.GetFlag(2051)==false)
		{
	        GameTalk.FaceRoleDir(613, 611, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃蔥段配炙肉！"));
	        GameTalk.FaceRoleDir(611, 613, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "蔥段配炙肉啊？等等妳跟竹采姊姊說，阿娘買白菜了，讓她送兩把蔥配著！"));
		}
		else if(GameTalk.GetFlag(2051)==true)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃桃子！"));
	        GameTalk.FaceRoleDir(611, 613, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "別吵，沒看見娘在挑菜嗎？桃子太貴了！妳認份點吃菜就好。"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields a single null frame and ends, with no dialogue and no flag changes.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
