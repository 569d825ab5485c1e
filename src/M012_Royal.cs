/*
 * OnTalk forwards to DoTalk, which calls GameTalk.PlayMusic with 225, 225 and 1.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class M012_Royal : MonoBehaviour
{
	public M012_Royal()
	{
	}

	public void OnTalk()
	{
		this.DoTalk();
	}

	public void DoTalk()
	{
		GameTalk.PlayMusic(225, 225, 1);
	}
}
