/*
 * DoTalk wraps its work in StartTalk(true) and StartTalk(false), and picks one of two flag-gated
 * branches. Each branch adds 50 money and disables role 6531. Each branch also sets its own flag,
 * 4350 or 4353, so it pays out at most once.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class NPCItem_908 : MonoBehaviour
{
	public NPCItem_908()
	{
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1952) && GameTalk.GetFlag(4349) && !GameTalk.GetFlag(4350))
		{
			GameTalk.FlagON(4350);
			GameTalk.AddMoney(50, true);
			GameTalk.DisableRole(6531, true);
		}
		else if (GameTalk.GetFlag(1952) && GameTalk.GetFlag(4349) && GameTalk.GetFlag(4352) && !GameTalk.GetFlag(4353))
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "這就是常豐之前藏的銅貝吧？藏得這麼辛苦，結果卻忘了帶走嗎？"));
			GameTalk.FlagON(4353);
			GameTalk.AddMoney(50, true);
			GameTalk.DisableRole(6531, true);
		}
		GameTalk.StartTalk(false);
		yield return null;
		yield break;
	}
}
