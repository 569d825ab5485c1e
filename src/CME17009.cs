/*
 * Plays a one-time scene gated on 1301 on and 1303 off, playing story 7003 and moving role -1 to
 * map 1000; it finishes no mission and shows no mission message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME17009 : MonoBehaviour
{
	public CME17009()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1303))
		{
			base.StartCoroutine(this.DoTalk());
		}
	}

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		GameTalk.HidePlayer(true);
		// Setting 1303 makes the OnTalk guard fail from now on.
		GameTalk.FlagON(1303);
		GameTalk.PlayStory(7003, "ME17009");
		yield return base.StartCoroutine(GameTalk.IsPlayStoryEnd());
		GameTalk.LockPlayer(true);
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 1000, 972f, 19.1f, 787f, 144.5f);
		yield return base.StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
		GameTalk.StartTalk(false);
		yield return null;
	}
}
