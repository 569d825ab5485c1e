/*
 * Plays partner talk 10504 only while flag 1401 is set and flags 1402 and 14204 are clear.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class PartnerTalk_10504 : MonoBehaviour
{
	public PartnerTalk_10504()
	{
	}

	public void OnTalk()
	{
		if (GameTalk.GetFlag(1401) && !GameTalk.GetFlag(1402) && !GameTalk.GetFlag(14204))
		{
			GameTalk.PartnerTalkMsg(10504, 1f);
		}
	}
}
