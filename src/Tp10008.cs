/*
 * Once flag 1052 is on, fades out and then changes to map 3002 or map 3001 depending on the
 * 1301/1302 window. On the 3001 path, MoveNPC_cheat first moves role 1908 and can fail a quest.
 */
using UnityEngine;
using System.Collections;

public class Tp10008 : MonoBehaviour
{
	public void OnTalk()
	{
		if (GameTalk.GetFlag(1052))
		{
			StartCoroutine(DoTalk());
		}
	}
	
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		// The fade comes before the branch, so both map changes happen after it.
		yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
		
		if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(1302))
		{
			GameTalk.ChangeMap(3002, 100f, 32.6f, 34f, 50f);
		}
		else
		{
			MoveNPC_cheat();
		
			GameTalk.ChangeMap(3001, 100f, 32.6f, 34f, 50f);
		}
		
		GameTalk.StartTalk(false);

		yield return null;
	}
	
	
	/// <summary>
	/// The first branch matches if any of its four clauses holds, but the quest it fails depends
	/// only on which story flags are on, checked 1656 first. Example: 1358 on with 6330 off, and
	/// 1554 on, fails 4013, not 4012. The later branches do not test 4911, so they can still run
	/// after 4911 is set.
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
