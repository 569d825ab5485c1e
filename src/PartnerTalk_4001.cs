/*
 * OnTalk starts DoTalk only when flags 4001, 3152 and 2 through 5 are set and flag 8001 is clear.
 * DoTalk enters talk mode and plays partner talk 4001. On a first run it then sets 8001, raises
 * three favorability values by 10 and lowers one by 5. It waits one second and shows four system
 * messages one after another before it leaves talk mode.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_4001 : MonoBehaviour
{
	public PartnerTalk_4001()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(4001) && GameTalk.GetFlag(3152) && !GameTalk.GetFlag(8001) && GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(4) && GameTalk.GetFlag(5))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.PartnerTalkMsg(4001, 0.5f);
		if (!GameTalk.GetFlag(8001))
		{
			// This flag is set before the first yield, so an OnTalk call during the messages
			// already sees 8001 and does not start the reward again.
			GameTalk.FlagON(8001);
			GameTalk.AddFavorability(1, 2, 10);
			GameTalk.AddFavorability(3, 5, 10);
			GameTalk.AddFavorability(5, 3, 10);
			GameTalk.DelFavorability(4, 5, 5);
			yield return base.StartCoroutine(GameTalk.WaitTime(1f));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95001, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95012, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95019, true));
			yield return base.StartCoroutine(GameTalk.ShowSystemMsg(95036, true));
		}
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
