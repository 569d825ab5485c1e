/*
 * Talking to this object calls GameTalk.PlayMusic(225, 225, 1).
 */
using UnityEngine;

public class M001_02_Royal : MonoBehaviour
{
	public void OnTalk()
	{
		this.DoTalk();
	}

	public void DoTalk()
	{
		GameTalk.PlayMusic(225, 225, 1);
	}
}
