/*
 * Talking to this object switches flag 7289 on once, with role 4089 playing motion 2007 and then
 * queued 2009.
 */
using UnityEngine;

public class Trap4106 : MonoBehaviour
{
	public void OnTalk()
	{
		base.StartCoroutine(this.DoTalk());
	}

	public System.Collections.IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7289))
		{
			GameTalk.FlagON(7289);
			GameTalk.SetRoleMotion(4089, 2007);
			GameTalk.SetRoleQueuedMotion(4089, 2009);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
