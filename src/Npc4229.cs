/*
 * Talk handler that turns talk mode on and then straight off, with nothing in between.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class Npc4229 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		GameTalk.StartTalk(false);
		
		yield return null;
	}
	
}
