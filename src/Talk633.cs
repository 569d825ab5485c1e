/*
 * During quest 508, sets flag 4053 and checks it together with 4052 and 4054. During quest 509,
 * while 4059 is unset, it swaps role 633 for role 550 at the same spot under a fade and plays the
 * found dialogue. It then moves 550 to a fixed point on map 1001 and sets 4059, so the scene plays
 * once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk633 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {	
        GameTalk.StartTalk(true);


		if(GameTalk.HasQuest(508) == true)
		{
			
			// Quest 508 is checked first and takes priority over 509. The flag is set before the
			// check so this visit can complete the set.
			if(GameTalk.GetFlag(4053) == false)
				GameTalk.FlagON(4053);
			
			if(GameTalk.GetFlag(4052) == true && GameTalk.GetFlag(4053) == true && GameTalk.GetFlag(4054) == true)
			{
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "以前的躲藏地方總算都找完了，我可以回去跟樂樂說了。"));
			}
			else
			{
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯？我記得沒錯，這裡可以躲。"));
	            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好像還有別的地方，我再去找找看。"));
			}
		}
		else if(GameTalk.HasQuest(509) == true && GameTalk.GetFlag(4059)==false)
		{
			// Role 633's position and direction are read before it is hidden, so role 550 appears
			// exactly where 633 stood.
			float x;
			float y;
			float z;
			GameTalk.GetRolePos(633, out x, out y, out z);
			float dir = GameTalk.GetRoleDir(633);
	
	    	// The hide and map change sit between the 1f fade call and the 0f fade call.
	    	yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
	    		GameTalk.HideRole(633, true);
				GameTalk.SetNoCollider(633, true);
				GameTalk.ChangeRoleMap(550, 1001, x, y, z, dir);


				
		    yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
			
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "嗚嗚……嗚嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "樂樂，你果然在這。"));
	        GameTalk.FaceRoleDir(550, -1, 300f);
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "公、公子！嗚嗚～～～"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你怎麼躲在這哭，還不回家？是又被大寶他們找到了嗎？"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "不是……公子，這裡好可怕……都只有我一個……大寶他們都找不到我……我好怕……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃，那你怎麼不自己出來？"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "不行……因為我在躲貓貓啊……沒被找到不能出來……嗚嗚……我想回家……"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "現在本公子找到你了，你就可以回家去啦。大娘擔心死你了，快回去。"));
	        yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "嗚……嗯嗯……"));
	        GameTalk.CloseTalkMsg();
	        
	        
	        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
	        	GameTalk.ChangeRoleMap(550, 1001, 82.9f, 0.734f, -66.9f, 223.4f);
	        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
	        
	        // 4059 is set only after 550 has been moved away. On later talks, this branch is then
	        // skipped, and quest 509 shows nothing here.
	        GameTalk.FlagON(4059);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（樂樂會乖乖回去吧？回家關心一下好了。）"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
