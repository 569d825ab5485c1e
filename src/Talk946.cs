/*
 * Role 946 says one of two lines: flag 5112 is checked first and wins when 5110 is also set, and
 * with neither flag set no line plays.
 */
using UnityEngine;
using System.Collections;

public class Talk946 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
			if(GameTalk.GetFlag (5112))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg (946,"你們別亂跑嘛，老是要我請第六位朋友找你們。"));
			}
			else if(GameTalk.GetFlag (5110))
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg (946,"你們都來了，太好了，見見第六位朋友吧。"));
			}

		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
