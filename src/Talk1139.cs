/*
 * Speaker 1139 gives one of three monologues chosen by flags 1702 and 1951. In the middle stage,
 * two extra id -1 lines play when flag 17544 is on.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Talk1139 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// With 1702 off, the first branch runs whatever 1951 is. The second branch needs 1702 on
		// and 1951 off, and the third needs 1951 on.
		if (!GameTalk.GetFlag(1702))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "數月之前，我們這來了個不知來歷的深膚男子……"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "聽守衛說，他身手過人，赤手便把殷侯的侍衛打敗了。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "我還聽說，他身有異能，光是作作幾個手勢，敵人就無法招架。"));
			// PartnerTalkMsg is not yielded on, so StartTalk(false) follows at once without
			// waiting for it.
			GameTalk.PartnerTalkMsg(4044, 1f);
		}
		else if (GameTalk.GetFlag(1702) && !GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "自從那個不知來歷的深膚男子來過之後，原本子祿看重的武士，也變得無足輕重了。"));
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "子祿對他非常看重，想請他為大商效力，可惜他毫不動心！"));
			if (GameTalk.GetFlag(17544))
			{
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "（他說的是#迦#蘭多大哥……）"));
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唉，#迦#蘭多大哥……不知你現在在何處呢？）"));
			}
		}
		else if (GameTalk.GetFlag(1951))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(1139, "子祿這次舉兵，也沒見那深膚男子出現，果然子祿對他的看重，他壓根不放在心上！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
