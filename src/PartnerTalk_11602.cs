/*
 * Plays partner talk 11602 only while flag 1501 is set and flags 1551 and 15302 are clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_11602 : MonoBehaviour
{
	public PartnerTalk_11602()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1501) && !GameTalk.GetFlag(1551) && !GameTalk.GetFlag(15302))
		{
			GameTalk.PartnerTalkMsg(11602, 1f);
		}
	}
}
