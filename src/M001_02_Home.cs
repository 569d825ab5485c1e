/*
 * Talking to this object calls GameTalk.PlayMusic(74, 74, 1).
 */
using UnityEngine;

public class M001_02_Home : MonoBehaviour
{
	public void OnTalk()
	{
		this.DoTalk();
	}

	public void DoTalk()
	{
		GameTalk.PlayMusic(74, 74, 1);
	}
}
