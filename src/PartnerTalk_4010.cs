/*
 * OnTalk starts DoTalk while flag 17510 is clear and flags 2 and 3 are set. It does not check
 * 8010, so partner talk 4010 can play on every such call. The favorability gains, the one-second
 * wait and the three system messages happen only on the first run, guarded by flag 8010.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4010 : MonoBehaviour
{
	public PartnerTalk_4010()
	{
	}

	public void OnTalk()
	{
		if (!GameTalk.GetFlag(17510) && GameTalk.GetFlag(2) && GameTalk.GetFlag(3))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.PartnerTalkMsg(4010, 0.5f);
		if (!GameTalk.GetFlag(8010))
		{
			// This flag is set before any yield, so the rewards below can be granted once only.
			GameTalk.FlagON(8010);
			GameTalk.AddFavorability(1, 2, 10);
			GameTalk.AddFavorability(2, 1, 10);
			GameTalk.AddFavorability(3, 2, 10);
			yield return base.StartCoroutine(GameTalk.WaitTime(1f));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95005, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95010, true));
		}
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
