/*
 * Plays scene ME32001 when flag 1854 is on and 1901 is off, then offers a two-choice menu. Choice
 * 1 sets flag 3013 and plays ME32001_yes; choice 2 sets 3012 and plays ME32001_no. Flag 3013 is
 * the flag CME32003 needs. StoryAnswer holds the same menu logic as a separate coroutine.
 */
using UnityEngine;
using System.Collections;

public class CME32001 : MonoBehaviour
{
	public void OnTalk()
	{
			if ( GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1901) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			// The gate is checked again after the first wait. If it no longer holds, the coroutine
			// skips straight to StartTalk(false).
			if ( GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1901) )
			{
					GameTalk.FlagON(1901);
					GameTalk.PlayStory(17001,"ME32001");
					yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
					GameTalk.LockPlayer(true);
					GameTalk.SetTalkSelectText(1,"1.不，我要進入噬結界！");
					GameTalk.SetTalkSelectText(2,"2.還是多準備一點再回來吧");
				
					yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("白王的話說的也很有道理，但噬的問題又刻不容緩，我該怎麼做呢？"));
					// A select value other than 1 or 2 sets neither flag and starts no story
					// before the IsPlayStoryEnd wait.
					int select = GameTalk.GetTalkSelectID();
					if(select == 1)
					{
							GameTalk.CloseTalkMsg();
							GameTalk.FlagON(3013);
							GameTalk.PlayStory(17001,"ME32001_yes");
					}
					else if(select == 2)
					{
							GameTalk.CloseTalkMsg();
							GameTalk.FlagON(3012);
							GameTalk.PlayStory(17001,"ME32001_no");
					}		
					
					yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
					GameTalk.LockPlayer(true);
					GameTalk.HidePlayer(false);
					GameTalk.ChangeRoleMap(-1,17001,-274f,-437.2f,-491f,95f);
					yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			}
			

			GameTalk.StartTalk( false );
			yield return null;
	}
	
	public IEnumerator StoryAnswer()
	{
			// Unlike DoTalk, this closes no talk message and makes no fade, hide or StartTalk
			// calls around the menu.
			GameTalk.SetTalkSelectText(1,"1.不，我要進入噬結界！");
			GameTalk.SetTalkSelectText(2,"2.還是多準備一點再回來吧");
		
			yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("白王的話說的也很有道理，但噬的問題又刻不容緩，我該怎麼做呢？"));
			int select = GameTalk.GetTalkSelectID();
			if(select == 1)
			{
					GameTalk.FlagON(3013);
					GameTalk.PlayStory(17001,"ME32001_yes");
			}
			else if(select == 2)
			{
					GameTalk.FlagON(3012);
					GameTalk.PlayStory(17001,"ME32001_no");
			}
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
	}
}
