/*
 * OnTalk starts DoTalk when flags 2 and 4 are set, flag 8101 is clear and CheckEquipItem(4, 0x5e2)
 * passes. DoTalk checks the equipment again before it plays partner talk 4101. On a first run it
 * sets 8101, raises the pairs (2, 4) and (4, 2) by 15, waits one second and shows two messages.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4101 : MonoBehaviour
{
	public PartnerTalk_4101()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(2) && GameTalk.GetFlag(4) && !GameTalk.GetFlag(8101) && GameTalk.CheckEquipItem(4, 0x5e2))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.CheckEquipItem(4, 0x5e2))
		{
			GameTalk.PartnerTalkMsg(4101, 0.1f);
			if (!GameTalk.GetFlag(8101))
			{
				GameTalk.FlagON(8101);
				GameTalk.AddFavorability(2, 4, 15);
				GameTalk.AddFavorability(4, 2, 15);
				yield return base.StartCoroutine(GameTalk.WaitTime(1f));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95007, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95014, true));
			}
		}
		// Talk mode is left on every path, including when the equipment check in DoTalk fails.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
