/*
 * Plays partner talk 11305 only while flags 1302 and 15004 are set and flags 1402 and 15005 are
 * clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_11305 : MonoBehaviour
{
	public PartnerTalk_11305()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1402) && GameTalk.GetFlag(15004) && !GameTalk.GetFlag(15005))
		{
			GameTalk.PartnerTalkMsg(11305, 1f);
		}
	}
}
