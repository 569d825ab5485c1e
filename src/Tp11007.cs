/*
 * A two-choice menu opens only while flag 1101 is set and 1102 is not. Choice 1 sets flag 3025,
 * waits for a fade and changes to map 3005. Choice 2, or any other ID, closes talk mode with
 * nothing changed.
 */
using UnityEngine;
using System.Collections;

public class Tp11007 : MonoBehaviour {
	public void OnTalk()
	{
		if(GameTalk.GetFlag(1101) && !GameTalk.GetFlag(1102)){
			StartCoroutine (DoTalk ());	
		}
	}

	public IEnumerator DoTalk(){
		GameTalk.StartTalk (true);
		yield return StartCoroutine (StoryAnswer());			
		GameTalk.StartTalk (false);
		yield return 0;
	}
	public IEnumerator StoryAnswer(){
		GameTalk.SetTalkSelectText (1,"嗯，我一定要把鬼女找出來！");
		GameTalk.SetTalkSelectText (2,"還是算了，去其他的地方再找看看。");

		yield return StartCoroutine (GameTalk.ShowTalkSelectMenu ("簫聲好像是從這傳出來的，要不要進去調查看看？"));
		// This is read after the menu coroutine finishes, so it holds the player's pick.
		int select = GameTalk.GetTalkSelectID ();
		
		if (select == 1) {
			GameTalk.FlagON(3025);
			yield return StartCoroutine (GameTalk.WaitFadeTime (1, 0.5f));
			GameTalk.ChangeMap (3005, 37, 9, 67, 70); 
			} else if (select == 2) {
		} 
	}
}
