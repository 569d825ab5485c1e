/*
 * OnTalk forwards to DoTalk, which calls GameTalk.PlayMusic with 224, 224 and 1.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class M001_Home : MonoBehaviour
{
	public M001_Home()
	{
	}

	public void OnTalk()
	{
		this.DoTalk();
	}

	public void DoTalk()
	{
		GameTalk.PlayMusic(224, 224, 1);
	}
}
