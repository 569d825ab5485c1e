/*
 * OnTalk starts DoTalk when flags 3 and 5 are set, flag 8105 is clear and CheckEquipItem(5, 0x145)
 * passes. DoTalk checks the equipment again and plays partner talk 4105. On a first run it sets
 * 8105, raises (1, 5) and (5, 1) by 15, waits one second and shows two messages.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4105 : MonoBehaviour
{
	public PartnerTalk_4105()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(3) && GameTalk.GetFlag(5) && !GameTalk.GetFlag(8105) && GameTalk.CheckEquipItem(5, 0x145))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.CheckEquipItem(5, 0x145))
		{
			GameTalk.PartnerTalkMsg(4105, 0.1f);
			if (!GameTalk.GetFlag(8105))
			{
				GameTalk.FlagON(8105);
				GameTalk.AddFavorability(1, 5, 15);
				GameTalk.AddFavorability(5, 1, 15);
				yield return base.StartCoroutine(GameTalk.WaitTime(1f));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95004, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95037, true));
			}
		}
		// Talk mode is left on every path, including when the equipment check fails.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
