/*
 * OnTalk forwards to DoTalk, which calls GameTalk.PlayMusic with 266, 266 and 1.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class M001_hotel : MonoBehaviour
{
	public M001_hotel()
	{
	}

	public void OnTalk()
	{
		this.DoTalk();
	}

	public void DoTalk()
	{
		GameTalk.PlayMusic(266, 266, 1);
	}
}
