/*
 * Plays role 622's lines for the current story stage by walking nine flags in order: 1051, 1151,
 * 1201, 1451, 1455, 1605, 1802, 1953, 2051. This gives ten possible branches. Each branch awaits
 * its messages in order between StartTalk(true) and StartTalk(false). Only the first branch adds a
 * line from role -1, and only the 1605 branch brings in role 536 and orients the two roles.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk622 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // Each later test pairs a flag that must be set with the next flag that must be unset, so
        // the chain covers every flag state. The first unset flag in the order chooses the branch,
        // and the 2051 branch runs when all are set. For example, with 1051, 1151 and 1201 set and
        // 1451 unset, the fourth branch's two lines play.
        if(GameTalk.GetFlag(1051)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "姊姊喜歡的是大鳳哥哥，大鳳哥哥很好的，都會陪我跟桐兒玩，才不像另個小#鳳哥哥那樣，都不理我們。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "我最喜歡大鳳哥哥了，要是他能當我姊夫，就可以天天陪我玩了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（喂……我光應付樂樂他們就應付不來了，還要應付你啊？）"));
        }
        else if(GameTalk.GetFlag(1051)==true && GameTalk.GetFlag(1151)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺想把姊姊嫁給別人，不想把姊姊嫁給大鳳哥哥。姊姊不要，每天晚上都偷哭，爺爺也氣得咳嗽，害我也睡不著了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "希望爺爺能答應姊姊，讓姊姊嫁給大鳳哥哥。呼啊～這樣我就能睡個好覺了。"));
        }
        else if(GameTalk.GetFlag(1151)==true && GameTalk.GetFlag(1201)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺很疼我跟姊姊的，可是不知道為什麼姊姊總惹他生氣？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "是因為爺爺不要姊姊跟大鳳哥哥玩嗎？那為甚麼我跟大鳳哥哥玩，爺爺都不會生氣？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "一定是因為爺爺比較疼我，所以我可以去找大鳳哥哥，姊姊不行。"));
        }
        else if(GameTalk.GetFlag(1201)==true && GameTalk.GetFlag(1451)==false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺好像快受不了了，他是不是很快就會讓姊姊嫁給大鳳哥哥？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "希望姊姊快點嫁給大鳳哥哥，那樣我就可以天天跟大鳳哥哥玩了！"));
        }
		else if(GameTalk.GetFlag(1451)==true && GameTalk.GetFlag(1455)==false)
		{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "好久沒看到大鳳哥哥了……不曉得他在忙甚麼呢？怎麼都不陪我玩！"));
		}
		else if(GameTalk.GetFlag(1455)==true && GameTalk.GetFlag(1605)==false)
		{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "大鳳哥哥被一群壞人抓走了！姊姊好難過，不只晚上偷哭，還不吃飯不睡覺，人瘦了好多喔。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "希望大鳳哥哥快點回來，讓姊姊吃得下飯，不然姊姊這樣瘦，都不像以前那樣漂亮了。"));
		}
		else if(GameTalk.GetFlag(1605)==true && GameTalk.GetFlag(1802)==false)
		{
	        // Role 622 is oriented relative to 536 before speaking, and 536 relative to 622 before
	        // its reply.
	        GameTalk.FaceRoleDir(622, 536, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺不氣不氣，懷思不要爺爺咳嗽。"));
	        GameTalk.FaceRoleDir(536, 622, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(536, "咳咳，乖懷思，爺爺不是生氣，爺爺是心裡頭難受啊！咳咳！"));
		}
		else if(GameTalk.GetFlag(1802)==true && GameTalk.GetFlag(1953)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺跟我說，姊姊去見先祖了，不能再跟我們一起生活。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "可是懷思不想姊姊見先祖，懷思會想姊姊。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "其實爺爺也很想姊姊啊！好幾次我都看見爺爺偷偷哭。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "如果那時候姊姊嫁給大鳳哥哥，是不是就不會去見先祖了？"));
		}
		else if(GameTalk.GetFlag(1953)==true && GameTalk.GetFlag(2051)==false)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "每天看爺爺這樣傷心，我可要懂事一些，不能讓爺爺再難過了。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺說要教我很多本領，還要我長大以後當上貴族，為了讓爺爺開心，懷思一定會努力的。"));
		}
		else if(GameTalk.GetFlag(2051)==true)
		{
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(622, "爺爺說要帶我去蒲姑，太好了！到蒲姑的話，我就能跟桐兒在那邊見面了。"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields a single frame and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
