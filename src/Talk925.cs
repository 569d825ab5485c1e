/*
 * Role 925 gives one hint line while 3011 is set and 1354 is not, and a different line in every
 * other state.
 */
using UnityEngine;
using System.Collections;

public class Talk925 : MonoBehaviour {

	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk (true);
		
		if(GameTalk.GetFlag (3011) && !GameTalk.GetFlag (1354))
		{
			GameTalk.StartTalk (true);
			yield return StartCoroutine(GameTalk.WaitTalkMsg (925,"子喬爺爺就在後邊的屋子裡，你們拿著藥膳，他一定會見你們的。"));
		}
		else
		{
			yield return StartCoroutine(GameTalk.WaitTalkMsg (925,"看樣子又要去找寧神葉了。"));
		}
		GameTalk.StartTalk (false);
		yield return null;
	}
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
