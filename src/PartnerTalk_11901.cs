/*
 * Plays partner talk 11901 only while flag 2052 is set and flag 15601 is clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_11901 : MonoBehaviour
{
	public PartnerTalk_11901()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(2052) && !GameTalk.GetFlag(15601))
		{
			GameTalk.PartnerTalkMsg(11901, 1f);
		}
	}
}
