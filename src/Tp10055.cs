/*
 * When flag 1552 is set, or 1551 is set and 1552 is not, talking runs Ship. Ship waits for a fade,
 * places role -1 at a fixed spot and direction, then waits for a fade called with 0. On the first
 * such talk under 1551, a line is shown before Ship and flag 3155 is set, so the line appears
 * once.
 */
using UnityEngine;
using System.Collections;

public class Tp10055 : MonoBehaviour {
	public void OnTalk()
	{
		StartCoroutine (DoTalk ());
	}
	
	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		if (GameTalk.GetFlag(1551) && !GameTalk.GetFlag (1552)) {	
			if(!GameTalk.GetFlag(3155))
			{
			yield return StartCoroutine (GameTalk.WaitTalkMsg (-1,"這應該就是#迦#蘭多說的渡船口，我們就從這邊搭船渡河過去吧！"));	
			GameTalk.CloseTalkMsg();	
			GameTalk.FlagON(3155);
			yield return StartCoroutine (Ship());
			}
			else if(GameTalk.GetFlag(3155))
			{
			yield return StartCoroutine (Ship());
			}
		}
		else if(GameTalk.GetFlag(1552))
		{
			yield return StartCoroutine (Ship());
		}
		// When 1551 and 1552 are both unset, talk mode only opens and closes, with no fade.
		GameTalk.StartTalk (false);
		yield return 0;
	}
	
	public IEnumerator Ship(){
		yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
		GameTalk.SetRolePos (-1, 669.82f, 19.1f, 693.79f);
		GameTalk.SetRoleDir (-1, 341.58f, 0, 601);
		yield return StartCoroutine (GameTalk.WaitFadeTime (0, 0.5f));	
	}
	
	
}
