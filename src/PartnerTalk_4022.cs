/*
 * OnTalk starts DoTalk only while flags 3 and 4 are set and flag 8022 is clear. DoTalk checks 8022
 * again, then sets it, raises favorability for the pairs (1, 3) and (4, 3) by 10, waits one second
 * and shows two system messages.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4022 : MonoBehaviour
{
	public PartnerTalk_4022()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(3) && GameTalk.GetFlag(4) && !GameTalk.GetFlag(8022))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.PartnerTalkMsg(4022, 0.5f);
		if (!GameTalk.GetFlag(8022))
		{
			GameTalk.FlagON(8022);
			GameTalk.AddFavorability(1, 3, 10);
			GameTalk.AddFavorability(4, 3, 10);
			yield return base.StartCoroutine(GameTalk.WaitTime(1f));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95002, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95015, true));
		}
		// Talk mode is left even when the 8022 branch is skipped.
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
