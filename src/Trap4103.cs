/*
 * Talking to this object switches flags 7301 and 7302 on, each with its role playing motion 2007
 * and then queued 2009. It switches no flags off.
 */
using UnityEngine;

public class Trap4103 : MonoBehaviour
{
	public void OnTalk()
	{
		base.StartCoroutine(this.DoTalk());
	}

	public System.Collections.IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if (!GameTalk.GetFlag(7301))
		{
			GameTalk.FlagON(7301);
			GameTalk.SetRoleMotion(4101, 2007);
			GameTalk.SetRoleQueuedMotion(4101, 2009);
		}
		if (!GameTalk.GetFlag(7302))
		{
			GameTalk.FlagON(7302);
			GameTalk.SetRoleMotion(4102, 2007);
			GameTalk.SetRoleQueuedMotion(4102, 2009);
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
}
