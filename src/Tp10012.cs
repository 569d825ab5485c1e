/*
 * Once flag 1351 is on, fades out, runs three helpers that move roles 1905 to 1909 by flag
 * windows, then changes to map 7001. Each helper is an else-if chain, so at most one branch acts
 * per helper per call. Each branch needs its own guard flag off and then sets it, so each move
 * fires once.
 */
using UnityEngine;
using System.Collections;

public class Tp10012 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1351))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		// The helpers run after the fade and before ChangeMap, in this order. Each checks only
		// flags, so the order changes nothing between them.
		MoveNPC_cheat();
		MoveNPC_wood();
		MoveNPC_friend();
		
		GameTalk.ChangeMap(7001, -12f, 27.4f, 104, 105);

		GameTalk.StartTalk(false);

		yield return null;
	}

	/// <summary>
	/// The first two windows also need 6320 or 6322 on. Once 1951 is on, 1906 and 1907 are both
	/// sent to map 28001 with all-zero numbers.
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
	/// Example: with 1656 on, 1852 off and 18501 off, the third branch sets 18501, calls HideRole
	/// and SetNoCollider with false for 1905, fails quest 4005 only if 6314 is off, then moves 1905
	/// to map 11001. The final 1951 branch fails no quest.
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
		else if (GameTalk.GetFlag(1656) && !GameTalk.GetFlag(1852) && !GameTalk.GetFlag(18501))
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
	/// Any one of the four clauses opens the first branch, and the quest failed is picked by
	/// checking 1656 first, down to 1358. Example: with 1603 on and 6334 off, and 1656 off, quest
	/// 4014 fails.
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
