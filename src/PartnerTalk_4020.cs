/*
 * OnTalk starts DoTalk while flag 17520 is clear and flags 2, 3 and 5 are set. DoTalk plays
 * partner talk 4020 each time. Only on the first run, guarded by 8020, it raises four favorability
 * values by 10 and lowers one by 5. It then waits one second and shows five system messages in
 * sequence.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4020 : MonoBehaviour
{
	public PartnerTalk_4020()
	{
	}

	public void OnTalk()
	{
		if (!GameTalk.GetFlag(17520) && GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.PartnerTalkMsg(4020, 0.5f);
		if (!GameTalk.GetFlag(8020))
		{
			GameTalk.FlagON(8020);
			GameTalk.AddFavorability(2, 5, 10);
			GameTalk.AddFavorability(3, 5, 10);
			GameTalk.AddFavorability(5, 2, 10);
			// The pairs passed here reverse the ones passed on the line above, for example (5, 2)
			// after (2, 5).
			GameTalk.AddFavorability(5, 3, 10);
			GameTalk.DelFavorability(5, 1, 5);
			yield return base.StartCoroutine(GameTalk.WaitTime(1f));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95008, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95012, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95018, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95019, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95037, true));
		}
		// Talk mode is left on both paths, whether or not 8020 was already set.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
