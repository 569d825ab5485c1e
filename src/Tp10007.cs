/*
 * Starts DoTalk on every talk, with no flag gate. DoTalk either stops role -1 and shows one of
 * four messages, picked by flag windows, or fades out and calls ChangeMap for map 1000.
 */
using UnityEngine;
using System.Collections;

public class Tp10007 : MonoBehaviour
{
	public void OnTalk()
	{
		StartCoroutine(DoTalk());
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		

		
		// Each message branch calls StopWalk first and skips the map change. The fade and
		// ChangeMap run only when none of the four windows match.
		if (GameTalk.GetFlag(1003) && !GameTalk.GetFlag(1010))
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "現在還不是下山的時候。"));
		}
		else if (GameTalk.GetFlag(1101) && !GameTalk.GetFlag(1102))
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "沒找到鬼女，本公子絕不下山！"));
		}
		
		else if (GameTalk.GetFlag(1102) && !GameTalk.GetFlag(1151))
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "出來這麼久了，還是先回師父那吧，免得師父找不到人發脾氣，到時練劍一百回的就是我了。"));
		}
		else if (GameTalk.GetFlag(1604) && !GameTalk.GetFlag(1605))
		{
			yield return StartCoroutine(StopWalk());
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不行，還是先找回#姬#亭吧，免得她遇險！"));
		}
		else
		{		
			yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
			
			GameTalk.ChangeMap(1000, 888, 20.5f, 770, 180);
		}
		

		GameTalk.StartTalk(false);

		yield return null;
	}
	
	public IEnumerator StopWalk()
	{
		GameTalk.SetMoveRole(-1, 100, 32.3f, 34f, 1);
		
		yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
	}	
}
