/*
 * DoTalk works on the NPC returned by GetNpcID. While flag 4525 is clear it only shows a message.
 * When 4525 is set, NPC 4603 with flag 7153 clear fades out, hides 4603, calls ChangeRoleMap for
 * 1186 with 9004 and fixed coordinates, and fades back in. It then sets 4526 and 7153 and shows a
 * message.
 */
using GameEngineScript;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class QuestItem_2020 : MonoBehaviour
{
	public QuestItem_2020()
	{
	}

	public IEnumerator DoTalk()
	{
		bool del = false;
		// This ID is read once and used both for the 4603 test and for the final DisableRole.
		int ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if (GameTalk.GetFlag(4525))
		{
			// When 4525 is set but the NPC is another one, or 7153 is already on, the code only
			// enters and leaves talk mode.
			if (ID == 4603 && !GameTalk.GetFlag(7153))
			{
				float x;
				float y;
				float z;
				GameTalk.GetRolePos(4603, out x, out y, out z);
				float dir = GameTalk.GetRoleDir(4603);
				yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
				GameTalk.HideRole(4603, true);
				GameTalk.ChangeRoleMap(1186, 9004, -3.6f, 0.08f, -83.9f, 123.7f);
				yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 1.5f));
				GameTalk.FlagON(4526);
				yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "移開了……咦？"));
				del = true;
				GameTalk.FlagON(7153);
			}
		}
		else
		{
			yield return base.StartCoroutine(GameTalk.WaitTalkMsg(-1, "看起來是普通的木箱……"));
		}
		GameTalk.StartTalk(false);
		// The NPC is disabled only after talk mode ends, and only when the 4603 branch ran.
		if (del)
		{
			GameTalk.DisableRole(ID, true);
		}
		yield return null;
		yield break;
	}
}
