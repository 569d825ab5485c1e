/*
 * Plays partner talk 11601 only while flag 1501 is set and flags 1551 and 15301 are clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_11601 : MonoBehaviour
{
	public PartnerTalk_11601()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1551) && !GameTalk.GetFlag(15301))
		{
			GameTalk.PartnerTalkMsg(11601, 1f);
		}
	}
}
