/*
 * OnTalk starts DoTalk when flags 2 and 3 are set, flag 8103 is clear and CheckEquipItem(2, 0x26a)
 * passes. DoTalk checks the equipment again and plays partner talk 4103. On a first run it sets
 * 8103, raises (2, 3) and (3, 2) by 15 and lowers (1, 2) and (1, 3) by 5.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4103 : MonoBehaviour
{
	public PartnerTalk_4103()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && !GameTalk.GetFlag(8103) && GameTalk.CheckEquipItem(2, 0x26a))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.CheckEquipItem(2, 0x26a))
		{
			GameTalk.PartnerTalkMsg(4103, 0.1f);
			if (!GameTalk.GetFlag(8103))
			{
				GameTalk.FlagON(8103);
				GameTalk.AddFavorability(2, 3, 15);
				GameTalk.AddFavorability(3, 2, 15);
				GameTalk.DelFavorability(1, 2, 5);
				GameTalk.DelFavorability(1, 3, 5);
				// Unlike the other equipment talks in these files, no one-second wait comes before
				// these four messages, and each one finishes before the next starts.
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95010, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95021, true));
				yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95022, true));
			}
		}
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
