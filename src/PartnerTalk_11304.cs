/*
 * Plays partner talk 11304 only while flag 1302 is set and flags 1402 and 15004 are clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_11304 : MonoBehaviour
{
	public PartnerTalk_11304()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(1402) && !GameTalk.GetFlag(15004))
		{
			GameTalk.PartnerTalkMsg(11304, 1f);
		}
	}
}
