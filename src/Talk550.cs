using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the talk for 550, picked from flags 5017, 4059 and 5015, with 5017 checked first.
/// </summary>
public class Talk550 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		if(GameTalk.GetFlag(5017))
		{
			// Flag 4060 is turned on before any line plays, so it is set even if the talk is
			// stopped early.
			if(!GameTalk.GetFlag(4060))
			{
				GameTalk.FlagON(4060);
			}
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "對了，公子，我最近跑到城外玩，看到了奇怪的東西唷。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "奇怪的東西？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "在奄國城周圍的山坳處，您找一找就會發現了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "長什麼樣子？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "公子自己去看就知道啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小鬼頭……"));
		}
		else if(GameTalk.GetFlag(4059) && !GameTalk.GetFlag(5017))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "嗚，娘看起來好可怕……"));
		}
		else if(GameTalk.GetFlag(5015) && !GameTalk.GetFlag(5017))
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "謝謝公子，以後我不會馬上就讓大寶找到，也不會老是當鬼了。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(550, "我下次要跟大寶說，改玩別的遊戲。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
