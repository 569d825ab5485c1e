/*
 * OnTalk starts DoTalk when flag 2 is set, flag 8102 is clear and CheckEquipItem(1, 0x610) passes.
 * DoTalk checks the equipment again, then plays partner talk 4102. On a first run it sets 8102,
 * raises the pairs (1, 2) and (2, 1) by 15, waits one second and shows two system messages.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4102 : MonoBehaviour
{
	public PartnerTalk_4102()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(2) && !GameTalk.GetFlag(8102) && GameTalk.CheckEquipItem(1, 0x610))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.CheckEquipItem(1, 0x610))
		{
			GameTalk.PartnerTalkMsg(4102, 0.1f);
			if (!GameTalk.GetFlag(8102))
			{
				GameTalk.FlagON(8102);
				GameTalk.AddFavorability(1, 2, 15);
				GameTalk.AddFavorability(2, 1, 15);
				yield return base.StartCoroutine(GameTalk.WaitTime(1f));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95005, true));
			}
		}
		// This line runs whether or not the equipment check passed, so talk mode always ends.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
