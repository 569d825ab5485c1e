/*
 * Runs quest 504 as Unity coroutines. GiveQuest opens talk mode, adds the quest, plays a five-line
 * dialogue, finishes the quest and, when flags 2 through 5 are all set, triggers a partner line
 * plus one-time rewards; RunQuest and ReportQuest just open and close talk mode.
 */
using UnityEngine;
using System.Collections;

public class Quest504 : MonoBehaviour {
	
	public IEnumerator GiveQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.AddQuest(504);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "這不是#鳳家小公子嗎？你可回來了啊。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "息婆婆……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "不成、不成，臉皺成這樣像什麼！鳳大夫也不會開心！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(580, "把這些東西收下，打起精神，把欺負咱們的人都揪出來，這才是好男兒，知道嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……謝謝息婆婆。"));
		GameTalk.FinishQuest(504);
		GameTalk.CloseTalkMsg();
		if(GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(4) && GameTalk.GetFlag(5) )
		{
			GameTalk.PartnerTalkMsg(4002, 0.5f);
			// Flag 8002 is set first, so the favorability gains and system messages happen only
			// once.
			if( !GameTalk.GetFlag(8002) )
			{
				GameTalk.FlagON(8002);
				GameTalk.AddFavorability(1, 3, 10);
				GameTalk.AddFavorability(4, 5, 10);
				GameTalk.AddFavorability(5, 1, 10);
				yield return StartCoroutine(GameTalk.WaitTime(1.0f));
				yield return StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
			    yield return StartCoroutine(GameTalk.ShowSystemMsg(95016, true));
				yield return StartCoroutine(GameTalk.ShowSystemMsg(95017, true));
			}
		}
		// Reached on every path, so talk mode is always closed.
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator RunQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator ReportQuest()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		yield return null;
	}
}
