/*
 * Once flag 1201 is on, fades out and then takes one of four paths. The first path plays a story
 * scene, moves role -1 and shows a mission message. The second and third paths go to map 7002 or
 * 7003 for their flag windows. Otherwise three helpers move roles 1905 to 1909 according to flag
 * windows, and the code changes to map 7001. Each helper is an else-if chain whose branches
 * require their own guard flag to be off and then set it, so each move fires once.
 */
using UnityEngine;
using System.Collections;

public class Tp10010 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1201))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		// Setting 1202 before the story plays closes this branch, so later talks fall to the
		// map-change branches.
		if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1202))
		{
			GameTalk.HidePlayer(true);
			
			GameTalk.FlagON(1202);
			
			GameTalk.FinishMission(9018);
			
			GameTalk.PlayStory(7002, "ME15002");
			
			yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
			
			GameTalk.HidePlayer(false);
			
			GameTalk.ChangeRoleMap(-1, 4001, 8.2f, 6.5f, -10f, 0);
			
			yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
			
			GameTalk.ShowMissionMsg(9019);			
		}
		else if (GameTalk.GetFlag(1251) && !GameTalk.GetFlag(1301))
		{
			GameTalk.ChangeMap(7002, -7.1f, 10.8f, -119, 0);
		}
		else if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1302))
		{
			GameTalk.ChangeMap(7003, -7.1f, 10.8f, -119, 0);
		}		
		else
		{
			// The three helpers run before ChangeMap, and only on the map 7001 path.
			MoveNPC_wood();
			
			MoveNPC_friend();
			
			MoveNPC_cheat();
			
			GameTalk.ChangeMap(7001, -7.1f, 10.8f, -119, 0);
		}
		
		GameTalk.StartTalk(false);

		yield return null;
	}

	/// <summary>
	/// Each of the first two windows also needs 6320 or 6322 on. Once 1951 is on, both 1906 and
	/// 1907 are sent to map 28001 with all-zero numbers.
	/// </summary>
	public void MoveNPC_friend()
	{
		if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1656) && GameTalk.GetFlag(6320) && !GameTalk.GetFlag(4962))
		{
			GameTalk.FlagON(4962);
					
			
			GameTalk.ChangeRoleMap(1906, 8001, 230.1f, 13.6f, 87.4f, 274.2f);
			GameTalk.ChangeRoleMap(1907, 8001, 229f, 13.5f, 87.5f, 105.7f);
		}
		else if (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1852) && GameTalk.GetFlag(6322) && !GameTalk.GetFlag(4965))
		{
			GameTalk.FlagON(4965);
						
			GameTalk.ChangeRoleMap(1906, 11001, 68.5f, 3.8f, 58.5f, 287.3f);
			GameTalk.ChangeRoleMap(1907, 11001, 67.3f, 3.9f, 58.8f, 103.5f);
		}		
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4966))
		{
			GameTalk.FlagON(4966);
						
			GameTalk.ChangeRoleMap(1906, 28001, 0, 0, 0, 0);
			GameTalk.ChangeRoleMap(1907, 28001, 0, 0, 0, 0);
		}
	}
	
	/// <summary>
	/// Example: with 1358 on, 1455 off and 4112 off, the first branch sets 4112, calls HideRole and
	/// SetNoCollider with false, fails quest 4003 only if 6310 is off, then moves 1905 to map 6001.
	/// When 1455 comes on, the second branch does the same with 6312 and 4004. The last branch
	/// fails no quest.
	/// </summary>
	public void MoveNPC_wood()
	{
		if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1455) && !GameTalk.GetFlag(4112))
		{
			GameTalk.FlagON(4112);
			
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6310))
			{
				GameTalk.FailQuest(4003);
			}
									
			GameTalk.ChangeRoleMap(1905, 6001, 43.8f, 51.4f, -153.6f, 0);
		}
		else if (GameTalk.GetFlag(1455) && !GameTalk.GetFlag(1656) && !GameTalk.GetFlag(4959))
		{
			GameTalk.FlagON(4959);
			
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6312))
			{
				GameTalk.FailQuest(4004);
			}			
									
			GameTalk.ChangeRoleMap(1905, 8001, 283.5f, 28.9f, 189.9f, 0);
		}		
		else if (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1854) && !GameTalk.GetFlag(18501))
		{
			GameTalk.FlagON(18501);
			
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6314))
			{
				GameTalk.FailQuest(4005);
			}
									
			GameTalk.ChangeRoleMap(1905, 11001, 32.3f, 1.7f, 78f, 0);
		}
		else if (GameTalk.GetFlag(1854) && !GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4696))
		{
			GameTalk.FlagON(4696);
			
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
			if (!GameTalk.GetFlag(6316))
			{
				GameTalk.FailQuest(4006);
			}
									
			GameTalk.ChangeRoleMap(1905, 16001, -370.8f, 7.7f, -784.8f, 0);
		}
		else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(4697))
		{
			GameTalk.FlagON(4697);
			
			GameTalk.HideRole(1905, false);
			GameTalk.SetNoCollider(1905, false);
						
			GameTalk.ChangeRoleMap(1905, 28001, 0, 1, 0, 0);
		}
	}

	/// <summary>
	/// Any one of the four clauses opens the first branch. The quest failed is picked by checking
	/// 1656, then 1603, 1554 and 1358, not by which clause matched. The later branches do not test
	/// 4911.
	/// </summary>
	public void MoveNPC_cheat()
	{
		if ((GameTalk.GetFlag(1358) && !GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4911)) ||
			(GameTalk.GetFlag(1554) && !GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4911)) ||
			(GameTalk.GetFlag(1603) && !GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4911)) ||
			(GameTalk.GetFlag(1656) && !GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4911)))
		{
			GameTalk.FlagON(4911);
							
			GameTalk.ChangeRoleMap(1908, 28001, 0, 1, 0, 0);
			
			if (GameTalk.GetFlag(1656))
			{
				GameTalk.FailQuest(4016);
			}
			else if (GameTalk.GetFlag(1603))
			{
				GameTalk.FailQuest(4014);
			}
			else if (GameTalk.GetFlag(1554))
			{
				GameTalk.FailQuest(4013);
			}
			else if (GameTalk.GetFlag(1358))
			{
				GameTalk.FailQuest(4012);
			}
		}
		else if (GameTalk.GetFlag(1358) && !GameTalk.GetFlag(1554) && GameTalk.GetFlag(6330) && !GameTalk.GetFlag(4857))
		{
			GameTalk.FlagON(4857);
						
			GameTalk.ChangeRoleMap(1908, 6001, 43.9f, 91.2f, -31.8f, 210.9f);
		}
		else if (GameTalk.GetFlag(1554) && !GameTalk.GetFlag(1603) && GameTalk.GetFlag(6332) && !GameTalk.GetFlag(4858))
		{
			GameTalk.FlagON(4858);
						
			GameTalk.ChangeRoleMap(1908, 13001, 130.7f, 54.57f, 198.8f, 276.1f);
		}
		else if (GameTalk.GetFlag(1603) && !GameTalk.GetFlag(1656) && GameTalk.GetFlag(6334) && !GameTalk.GetFlag(4859))
		{
			GameTalk.FlagON(4859);
						
			GameTalk.ChangeRoleMap(1908, 3001, 59.4f, 48.3f, 164.3f, 301.5f);
		}
		else if (GameTalk.GetFlag(1656) && GameTalk.GetFlag(6338) && !GameTalk.GetFlag(4860))
		{
			GameTalk.FlagON(4860);
						
			GameTalk.ChangeRoleMap(1908, 11001, 39.6f, 8.2f, 86.7f, 206f);
			GameTalk.ChangeRoleMap(1909, 11001, 86.2f, 2.6f, 59f, 187.6f);
		}
	}		
}
