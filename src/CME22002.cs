/*
 * Plays a one-time scene. OnTalk starts DoTalk only while flag 1401 is on and 1402 is off, and
 * DoTalk turns 1402 on, which closes that gate. DoTalk finishes mission 9036 and clears NPCs 7515
 * to 7519 through HideNpc. It plays story ME22002 and waits, then has MoveNPC_cheat place role
 * 1908 from the flag state before it returns role -1 to map 3001.
 */
using UnityEngine;
using System.Collections;

public class CME22002 : MonoBehaviour
{
	public void OnTalk()
	{
			if( GameTalk.GetFlag(1401) && !GameTalk.GetFlag(1402) )
			{
				StartCoroutine( DoTalk() );
			}
	}
	
	public IEnumerator DoTalk()
	{
			GameTalk.StartTalk( true );
			yield return StartCoroutine( GameTalk.WaitFadeTime(1.0f, 0.5f) );
			
			GameTalk.HidePlayer(true);
			GameTalk.FlagON(1402);
			GameTalk.FinishMission(9036);
			
			HideNpc();
			GameTalk.PlayStory(3001,"ME22002");
			yield return StartCoroutine( GameTalk.IsPlayStoryEnd() );
			GameTalk.LockPlayer(true);
			GameTalk.HidePlayer(false);
			MoveNPC_cheat();
			GameTalk.ChangeRoleMap(-1,3001,140f,50.1f,200f,180f);
			yield return StartCoroutine( GameTalk.WaitFadeTime(0f, 0.5f) );
			GameTalk.ShowMissionMsg(9037);
			
			GameTalk.AddAchievement(5);
			GameTalk.StartTalk( false );
			yield return null;
	}
	
	/// <summary>
	/// Hides roles 7515 to 7519, turns on SetNoCollider for them and moves each to map 28001 with
	/// arguments 0, 1, 0, 0. DoTalk calls this before the story starts.
	/// </summary>
	public void HideNpc()
	{
			GameTalk.HideRole(7515, true);
			GameTalk.HideRole(7516, true);
			GameTalk.HideRole(7517, true);
			GameTalk.HideRole(7518, true);
			GameTalk.HideRole(7519, true);
			
			GameTalk.SetNoCollider(7515, true);
			GameTalk.SetNoCollider(7516, true);
			GameTalk.SetNoCollider(7517, true);
			GameTalk.SetNoCollider(7518, true);
			GameTalk.SetNoCollider(7519, true);
			
			GameTalk.ChangeRoleMap(7515,28001,0,1,0,0);
			GameTalk.ChangeRoleMap(7516,28001,0,1,0,0);
			GameTalk.ChangeRoleMap(7517,28001,0,1,0,0);
			GameTalk.ChangeRoleMap(7518,28001,0,1,0,0);
			GameTalk.ChangeRoleMap(7519,28001,0,1,0,0);
	}
	
	public void MoveNPC_cheat()
	{
			// Matches when a stage flag (1358, 1554, 1603 or 1656) is on while its paired flag
			// (6330, 6332, 6334 or 6338) is off. Flag 4911 lets this branch fire once. Example:
			// 1358 on and 6330 off matches.
			if ( (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4911)) || ( GameTalk.GetFlag(1554) && !GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4911) ) || ( GameTalk.GetFlag(1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4911) ) || (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4911)) )
			{
					GameTalk.FlagON( 4911 );
					GameTalk.ChangeRoleMap(1908, 28001, 0, 1, 0, 0);
				
					// The quest that fails follows the highest stage flag that is on, checked from
					// 1656 down, not the clause that matched. With 1358 and 1554 on, 6330 off and
					// 6332 on, clause one matches, yet quest 4013 fails.
					if (GameTalk.GetFlag(1656))
					{
							GameTalk.FailQuest( 4016 );
					}
					else if (GameTalk.GetFlag(1603))
					{
							GameTalk.FailQuest( 4014 );
					}
					else if ( GameTalk.GetFlag(1554) )
					{
							GameTalk.FailQuest( 4013 );
					}
					else if ( GameTalk.GetFlag(1358) )
					{
							GameTalk.FailQuest( 4012 );
					}
			}
			else if ( GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1554) && GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4857) )
			{
					GameTalk.FlagON( 4857 );
					GameTalk.ChangeRoleMap(1908,6001,43.9f,91.2f,-31.8f,210.9f);
			}
			else if ( GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1603) && GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4858) )
			{
					GameTalk.FlagON( 4858 );
					GameTalk.ChangeRoleMap(1908,13001,130.7f,54.57f,198.8f,276.1f);
			}
			else if ( GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1656) && GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4859) )
			{
					GameTalk.FlagON( 4859 );
					GameTalk.ChangeRoleMap(1908,3001,59.4f,48.3f,164.3f,301.5f);
			}
			else if ( GameTalk.GetFlag(1656) && GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4860) )
			{
					GameTalk.FlagON( 4860 );
					GameTalk.ChangeRoleMap(1908,11001,39.6f,8.2f,86.7f,206f);
					GameTalk.ChangeRoleMap(1909,11001,86.2f,2.6f,59f,187.6f);
			}
	}
}
