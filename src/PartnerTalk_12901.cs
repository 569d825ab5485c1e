/*
 * Plays partner talk 12901 only while flag 1902 is set and flags 1903 and 16601 are clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_12901 : MonoBehaviour
{
	public PartnerTalk_12901()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1902) && !GameTalk.GetFlag(1903) && !GameTalk.GetFlag(16601))
		{
			GameTalk.PartnerTalkMsg(12901, 1f);
		}
	}
}
