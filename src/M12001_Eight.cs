/*
 * Runs a three-step turning puzzle on roles 466, 467 and 468 through menu choices, then plays the
 * result. DoTalk shows the opening menu, and choosing to start runs DoTalk2. DoTalk2 asks Q_1, Q_2
 * and Q_3 in that order; each sets its own flag (3211, 3212, 3213) for one of its six choices. The
 * puzzle is solved only when all three flags are set in the same attempt; on failure Reset_Eight
 * clears them and one more failure counter flag is raised. Both the solved path and the skip
 * option lead to CME29004, which sets flag 1754 so DoTalk2's guard no longer passes.
 */
using UnityEngine;
using System.Collections;

public class M12001_Eight : MonoBehaviour
{
	/// <summary>
	/// Opens talk mode, builds a two- or three-entry menu, waits for the choice and branches on it.
	/// Choice 2, or any other ID, does nothing before talk mode is closed.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.SetTalkSelectText(1, "開始轉動機關");	
		
		GameTalk.SetTalkSelectText(2, "再想想");
		
		// 3217 is the third failure counter set in DoTalk2, so the skip entry appears only after
		// three failed attempts.
		if(GameTalk.GetFlag(3217))
		{
			GameTalk.SetTalkSelectText(3, "挑戰太多次，不想再挑戰了！");
		}
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("打算怎麼作？"));
		GameTalk.CloseTalkMsg();
		
		int select = GameTalk.GetTalkSelectID();
		
		if(select == 1)
		{
			yield return StartCoroutine(DoTalk2());	
		}
		else if(select == 2)
		{
		}
		else if(select == 3)
		{
			// Flag 3021 marks the skip route; CME29004 reads it to play ME29003_plus instead of
			// ME29004.
			GameTalk.FlagON(3021);
			yield return StartCoroutine(CME29004());
		}

		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Runs only while flag 1753 is set and 1754 is clear; otherwise nothing happens, not even the
	/// camera changes.
	/// </summary>
	public IEnumerator DoTalk2() 
	{
		if(GameTalk.GetFlag(1753) && !GameTalk.GetFlag(1754))
		{
			GameTalk.HidePlayer(true);
			GameTalk.SetCameraDOFEffect(false);
			// The last three calls in this block undo the hidden player, DOF change and camera
			// look-at.
			GameTalk.SetCameraLookAt("Look_Camera", "Look_Target");

			yield return StartCoroutine(Q_1());
			// After each question, its piece gets motion 2009 if that question's flag is set and
			// 2008 if not, so each answer is shown before the next question.
			if(!GameTalk.GetFlag(3211))
				GameTalk.SetRoleMotion(466, 2008);
			else
				GameTalk.SetRoleMotion(466, 2009);
			
			yield return StartCoroutine(Q_2());
			if(!GameTalk.GetFlag(3212))
				GameTalk.SetRoleMotion(467, 2008);
			else
				GameTalk.SetRoleMotion(467, 2009);
			
			yield return StartCoroutine(Q_3());
			if(!GameTalk.GetFlag(3213))
				GameTalk.SetRoleMotion(468, 2008);
			else
				GameTalk.SetRoleMotion(468, 2009);
			
			yield return StartCoroutine(GameTalk.WaitTime(0.5f));
			
			// Example of a solving attempt: right one notch, left two notches, right one notch
			// sets 3211, 3212 and 3213.
			if(GameTalk.GetFlag(3211) && GameTalk.GetFlag(3212) && GameTalk.GetFlag(3213))
			{
				GameTalk.FlagON(3214);
				
				GameTalk.CloseTalkMsg();
				yield return StartCoroutine(EightShow());
				yield return StartCoroutine(CME29004());
			}
			else
			{
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好像不是這樣轉動，似乎失敗了！"));	
				GameTalk.CloseTalkMsg();
				// Clears 3211 to 3213, so no correct answer carries over to the next attempt.
				Reset_Eight();
				
				// Each branch checks the previous counter, so one failure raises at most one flag.
				// The first failure sets 3215, the second sets 3216 and the third sets 3217; later
				// failures change nothing.
				if(!GameTalk.GetFlag(3215))
				{
					GameTalk.FlagON(3215);
				}
				else if(GameTalk.GetFlag(3215) && !GameTalk.GetFlag(3216))
				{
					GameTalk.FlagON(3216);
				}
				else if(GameTalk.GetFlag(3216) && !GameTalk.GetFlag(3217))
				{
					GameTalk.FlagON(3217);
				}
			}
			
			GameTalk.SetCameraDOFEffect(true);
			GameTalk.SetCameraNormalMode();
			GameTalk.HidePlayer(false);
		}
	}
	
	/// <summary>
	/// Clears the three answer flags. Sets direction speed 100 before each turn of 466 to 468 back
	/// to its starting angle, then gives all three motion 2010.
	/// </summary>
	public void Reset_Eight()
	{
		GameTalk.FlagOFF(3211);
		GameTalk.FlagOFF(3212);
		GameTalk.FlagOFF(3213);
		GameTalk.SetRoleDirSpeed(100);
		GameTalk.SetRoleDir(466, 134.66f, 0, 0);
		GameTalk.SetRoleDirSpeed(100);
		GameTalk.SetRoleDir(467, 270.0f, 0, 0);
		GameTalk.SetRoleDirSpeed(100);
		GameTalk.SetRoleDir(468, 134.78f, 0, 0);
		GameTalk.SetRoleMotion(466, 2010);
		GameTalk.SetRoleMotion(467, 2010);
		GameTalk.SetRoleMotion(468, 2010);
	}
	
	/// <summary>
	/// Places roles 465 to 468 at fixed angles with direction speed 0 and motion 2009; CME29004
	/// calls it after the story.
	/// </summary>
	public void Set_Eight()
	{
		GameTalk.SetRoleDirSpeed(0);
		GameTalk.SetRoleDir(465, 0, 0, 0);
		GameTalk.SetRoleDir(466, 180, 0, 0);
		GameTalk.SetRoleDir(467, 180, 0, 0);
		GameTalk.SetRoleDir(468, -180, 0, 0);
		GameTalk.SetRoleMotion(465, 2009);
		GameTalk.SetRoleMotion(466, 2009);
		GameTalk.SetRoleMotion(467, 2009);
		GameTalk.SetRoleMotion(468, 2009);
	}
	
	/// <summary>
	/// The three pieces play motion 2007, then 465 does, and 465 turns to angle 0. All four then
	/// settle on motion 2009, with a one-second wait after each step (four seconds in all).
	/// </summary>
	public IEnumerator EightShow()
	{
		GameTalk.SetRoleMotion(466, 2007);
		GameTalk.SetRoleMotion(467, 2007);
		GameTalk.SetRoleMotion(468, 2007);
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
		
		GameTalk.SetRoleMotion(465, 2007);
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
		
		GameTalk.SetRoleDirSpeed(100);
		GameTalk.SetRoleDir(465, 0, 0, 0);
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
		
		GameTalk.SetRoleMotion(465, 2009);
		GameTalk.SetRoleMotion(466, 2009);
		GameTalk.SetRoleMotion(467, 2009);
		GameTalk.SetRoleMotion(468, 2009);
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
	}
	
	/// <summary>
	/// Turns the inner piece (466). Entries 1 to 3 turn left and 4 to 6 turn right by one, two or
	/// three notches, which are 45, 90 or 135 degrees at speed 60; the last argument is true for
	/// right turns. Sound 5113 gets the notch count as its second argument.
	/// </summary>
	public IEnumerator Q_1()
	{
		GameTalk.SetRoleMotion(466, 2007);
		
		GameTalk.SetTalkSelectText(1, "向左轉動一格");	
		GameTalk.SetTalkSelectText(2, "向左轉動二格");
		GameTalk.SetTalkSelectText(3, "向左轉動三格");
		GameTalk.SetTalkSelectText(4, "向右轉動一格");
		GameTalk.SetTalkSelectText(5, "向右轉動二格");
		GameTalk.SetTalkSelectText(6, "向右轉動三格");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請轉動內爻。"));
		GameTalk.CloseTalkMsg();
		
		int select = GameTalk.GetTalkSelectID();
		
		if(select == 1)
		{
			GameTalk.TurnRoleDir(466, 45, 60, false);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 2)
		{
			GameTalk.TurnRoleDir(466, 90, 60, false);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 3)
		{
			GameTalk.TurnRoleDir(466, 135, 60, false);
			GameTalk.PlaySound(5113, 3);
		}
		else if(select == 4)
		{
			// Right one notch is the only entry that sets 3211. Nothing here clears it, so
			// Reset_Eight must run between attempts.
			GameTalk.FlagON(3211);
			GameTalk.TurnRoleDir(466, 45, 60, true);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 5)
		{
			GameTalk.TurnRoleDir(466, 90, 60, true);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 6)
		{
			GameTalk.TurnRoleDir(466, 135, 60, true);
			GameTalk.PlaySound(5113, 3);
		}
		
		GameTalk.PlaySound(5113, 1);
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
	}
	
	/// <summary>
	/// Same menu for the middle piece (467).
	/// </summary>
	public IEnumerator Q_2()
	{
		GameTalk.SetRoleMotion(467, 2007);
	
		GameTalk.SetTalkSelectText(1, "向左轉動一格");	
		GameTalk.SetTalkSelectText(2, "向左轉動二格");
		GameTalk.SetTalkSelectText(3, "向左轉動三格");
		GameTalk.SetTalkSelectText(4, "向右轉動一格");
		GameTalk.SetTalkSelectText(5, "向右轉動二格");
		GameTalk.SetTalkSelectText(6, "向右轉動三格");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請轉動中爻。"));
		GameTalk.CloseTalkMsg();
		
		int select = GameTalk.GetTalkSelectID();
		
		if(select == 1)
		{
			GameTalk.TurnRoleDir(467, 45, 60, false);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 2)
		{
			// Left two notches is the only entry that sets 3212.
			GameTalk.FlagON(3212);
			GameTalk.TurnRoleDir(467, 90, 60, false);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 3)
		{
			GameTalk.TurnRoleDir(467, 135, 60, false);
			GameTalk.PlaySound(5113, 3);
		}
		else if(select == 4)
		{
			GameTalk.TurnRoleDir(467, 45, 60, true);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 5)
		{
			GameTalk.TurnRoleDir(467, 90, 60, true);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 6)
		{
			GameTalk.TurnRoleDir(467, 135, 60, true);
			GameTalk.PlaySound(5113, 3);
		}
		
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
	}
	
	/// <summary>
	/// Same menu for the outer piece (468).
	/// </summary>
	public IEnumerator Q_3()
	{
		GameTalk.SetRoleMotion(468, 2007);
	
		GameTalk.SetTalkSelectText(1, "向左轉動一格");	
		GameTalk.SetTalkSelectText(2, "向左轉動二格");
		GameTalk.SetTalkSelectText(3, "向左轉動三格");
		GameTalk.SetTalkSelectText(4, "向右轉動一格");
		GameTalk.SetTalkSelectText(5, "向右轉動二格");
		GameTalk.SetTalkSelectText(6, "向右轉動三格");
		
		yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("請轉動外爻。"));
		GameTalk.CloseTalkMsg();
		
		int select = GameTalk.GetTalkSelectID();
		
		if(select == 1)
		{
			GameTalk.TurnRoleDir(468, 45, 60, false);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 2)
		{
			GameTalk.TurnRoleDir(468, 90, 60, false);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 3)
		{
			GameTalk.TurnRoleDir(468, 135, 60, false);
			GameTalk.PlaySound(5113, 3);
		}
		else if(select == 4)
		{
			// Right one notch is the only entry that sets 3213.
			GameTalk.FlagON(3213);
			GameTalk.TurnRoleDir(468, 45, 60, true);
			GameTalk.PlaySound(5113, 1);
		}
		else if(select == 5)
		{
			GameTalk.TurnRoleDir(468, 90, 60, true);
			GameTalk.PlaySound(5113, 2);
		}
		else if(select == 6)
		{
			GameTalk.TurnRoleDir(468, 135, 60, true);
			GameTalk.PlaySound(5113, 3);
		}
		
		yield return StartCoroutine(GameTalk.WaitTime(1.0f));
	}
	
	/// <summary>
	/// Sets 1754 before anything else, so DoTalk2 cannot run the puzzle again. Finishes mission
	/// 9062, fades, and plays the story chosen by flag 3021, waiting for it to end. Then it locks
	/// the player and applies Set_Eight. It moves role -1 to map 12002 and role 470 to map 28001,
	/// fades back and shows mission message 9063.
	/// </summary>
	public IEnumerator CME29004()
	{
		GameTalk.StartTalk(true);
		
		GameTalk.FlagON(1754);

		GameTalk.FinishMission(9062);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
		GameTalk.HidePlayer(true);
		if(GameTalk.GetFlag(3021))
			GameTalk.PlayStory(12001, "ME29003_plus");
		else
			GameTalk.PlayStory(12001, "ME29004");
		yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
		
		GameTalk.LockPlayer(true);
		Set_Eight();
		GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 12002, 68, -7, 48, 180);
		GameTalk.ChangeRoleMap(470, 28001, 0, 1, 0, 0);
		
		yield return StartCoroutine(GameTalk.WaitFadeTime(0.0f, 0.5f));
	
		GameTalk.ShowMissionMsg(9063);
		GameTalk.StartTalk(false);
		
		yield return null;
	}
}
