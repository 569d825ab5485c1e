/*
 * During quest 508, marks flag 4052 and says the search is finished only if 4053 and 4054 are also
 * set. During quest 509, it only says to keep looking.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk632 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {	
        GameTalk.StartTalk(true);


		if(GameTalk.HasQuest(508) == true)
		{

			// The flag is set before the check, so the visit that completes the set of three shows
			// the finished line at once.
			if(GameTalk.GetFlag(4052) == false)
				GameTalk.FlagON(4052);
			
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
		else if(GameTalk.HasQuest(509) == true)
		{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "樂樂不在這裡，我再去其他躲藏的地方找找吧。"));
		}

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
