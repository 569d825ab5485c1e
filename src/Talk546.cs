/*
 * Plays a short talk for 546, picked from flags 5015 and 5017 and bracketed by StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk546 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);

		// The combined test comes first. With only 5015 set, the next branch runs. With 5015
		// unset, the else branch runs whatever 5017 holds.
		if(GameTalk.GetFlag(5015) && GameTalk.GetFlag(5017))
		{
			// FaceRoleDir is called before each speaker's line: first with 546 toward 550, then
			// the reverse.
			GameTalk.FaceRoleDir(546, 550, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(546, "你以後再亂跑，就給我試試看！"));
			GameTalk.FaceRoleDir(550, 546, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "娘好兇……"));
		}
		else if(GameTalk.GetFlag(5015))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(546, "公子，您有看到樂樂嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "他在外面玩躲貓貓。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(546, "哎，我事情還沒做完，走不開……如果您看到他，請跟他說他娘喊他回家吃飯！"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(546, "樂樂那小鬼頭……又跑到哪兒去了？"));
			
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
