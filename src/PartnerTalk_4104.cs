/*
 * OnTalk starts DoTalk when flag 3 is set, flag 8104 is clear and CheckEquipItem(3, 0x20a) passes.
 * DoTalk checks the equipment again and plays partner talk 4104. On a first run it sets 8104,
 * raises (1, 3) and (3, 1) by 15, waits one second and shows two messages.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4104 : MonoBehaviour
{
	public PartnerTalk_4104()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(3) && !GameTalk.GetFlag(8104) && GameTalk.CheckEquipItem(3, 0x20a))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.CheckEquipItem(3, 0x20a))
		{
			GameTalk.PartnerTalkMsg(4104, 0.1f);
			if (!GameTalk.GetFlag(8104))
			{
				GameTalk.FlagON(8104);
				GameTalk.AddFavorability(1, 3, 15);
				GameTalk.AddFavorability(3, 1, 15);
				yield return base.StartCoroutine(GameTalk.WaitTime(1f));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
			}
		}
		// Talk mode is left on every path, including when the equipment check fails.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
