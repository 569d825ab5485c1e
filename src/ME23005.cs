/*
 * Plays one fixed cutscene: ME23005 derives from M_StoryBase and overrides InitStories with a
 * straight list of calls to inherited helpers, so each effect happens in source order. It first
 * sets music, ambient light, hair light, cameras and the roles, then alternates camera shots with
 * dialogue. Each ShowSubtitleMacro sits among look, head-turn, animation and expression calls for
 * the speaker and the listeners. Role_1 to Role_5 and Role_105 are driven through the character
 * helpers, while Role_6 and C1T1 use only the StoryObject_ helpers. The method ends with
 * Story_Music_Off, CameraFadeTo, a Sleep and ChangeMapToExplore.
 */
using UnityEngine;

public	class	ME23005	:	M_StoryBase
{		
	/// <summary>
	/// There are no branches, loops or fields here, and every target is a string name. A misspelt
	/// role, camera or marker name compiles without error, and moving a call moves its effect
	/// within the sequence.
	/// </summary>
	protected	override	void	InitStories()
	{
		//-- Init --
		Story_Music(6, 8,2, 0, 0.0f, 1.0f);
		
		// The ambient light is set once here and is not changed again anywhere in the method.
		ChangeAmbientLight(63, 82, 110);
	
		// Hair light is switched off for Role_1 to Role_5 only; Role_105 and Role_6 are not
		// touched. Further down, only Role_1 gets it back through EnableCharacterHairLight, just
		// before its teleport to R1p4.
		DisableCharacterHairLight( "Role_1" ); 
		DisableCharacterHairLight( "Role_2" ); 
		DisableCharacterHairLight( "Role_3" ); 
		DisableCharacterHairLight( "Role_4" ); 
		DisableCharacterHairLight( "Role_5" ); 

		// CameraFadeTo(1.0f, 0.0f) runs before any camera or role is enabled. Only the later
		// CameraFadeTo(0.0f, 1.0f) flips the first argument, so all of the setup between the two
		// calls runs in the first call's state.
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		// Role_1 to Role_5 and Role_105 go through EnableCharacter, while Role_6 and C1T1 go
		// through StoryObject_Enable. Every later call on Role_6 is also a StoryObject_ helper, so
		// a new call for it must use that family.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");

		StoryObject_Enable("Role_6");
		StoryObject_Enable("C1T1");

		EnableCharacter("Role_105");
		
		//---		
				
		//Role_1 ~ Role_5
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 11);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 2);
		CharacterPlayAnimation("Role_5", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_105", 1);

		// Every role starts on expression pair 901, 904. A speaker's block usually ends with
		// Character_PlayExpression_Macro reusing the second ids of its queued Down calls; for
		// example, Role_105's 938/937 lines end with 934/937.
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayExpression_Macro("Role_105", 901, 904);

		// All five roles look at Role_105, and Role_105 looks at Role_1. This look-at-the-speaker
		// step repeats before each change of speaker; for example, everyone turns to Role_1 before
		// subtitle 18190.
		Character_Look_Character("Role_1", "Role_105");
		Character_Look_Character("Role_2", "Role_105");
		Character_Look_Character("Role_3", "Role_105");
		Character_Look_Character("Role_4", "Role_105");
		Character_Look_Character("Role_5", "Role_105");
		Character_Look_Character("Role_105", "Role_1");
		
		//---
		CameraStartToLookAtObject("Camera_1", "C1T1");
		// Camera_1 is told to follow object C1T1 before C1T1 is moved toward C1T1p2, so the shot
		// tracks a moving target. Later cameras look at fixed points named C2T1, C3T1 and so on.
		StoryObject_Move_PlayAnim("C1T1", "C1T1p2",0,1.0f);
		
		CameraFadeTo(0.0f, 1.0f);
		// The one-second Sleep matches the 1.0f second argument of the CameraFadeTo before it, so
		// the first subtitle is issued only after that span.
		Sleep(1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_105",56, 1);
		Character_PlayExpression_Up("Role_105", 934);
		Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3.0f);
		// Subtitle ids run consecutively from 18186 to 18226 across the scene. The first argument
		// equals the number in the speaking role's name (105 for Role_105, 1 for Role_1, 5 for
		// Role_5), so an inserted line needs both values chosen to match.
		ShowSubtitleMacro(105, 18186);
		
		Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3.0f);
		ShowSubtitleMacro(105, 18187);	
		
		Character_TurnHead("Role_105", 2);
		Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3.0f);
		ShowSubtitleMacro(105, 18188);	
		
		Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3.0f);
		ShowSubtitleMacro(105, 18189);
		
		Character_PlayExpression_Macro("Role_105", 934, 937);
		Character_PlayExpression_Macro("Role_1", 934, 937);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		Character_PlayExpression_Macro("Role_5", 934, 937);
		
		// Camera changes take two forms: CameraCrossFade with 0.5f from the previous camera, or a
		// bare CameraEnable. Most new cameras then get MoveCamera toward their Cxp2 marker with
		// 15.0f; Camera_7 uses 20.0f, and Camera_9 is only enabled.
		CameraCrossFade("Camera_1", "Camera_2",0.5f);	
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15.0f);
		
		Sleep(1.0f);
		
		Play_SoundEffect(6543,2);
		
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		//----------
		Character_TurnHead("Role_1", 0);
		Character_PlayAnimation_Queued_Macro("Role_1",76, 77);
		Character_PlayExpression_Up("Role_1", 934);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
		ShowSubtitleMacro(1, 18190);
		
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1.0f);
		ShowSubtitleMacro(1, 18191);
		
		Character_PlayExpression_Macro("Role_1", 934, 925);
		
		Character_PlayExpression_Up("Role_5", 934);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3.0f);
		ShowSubtitleMacro(5, 18192);
		Character_PlayExpression_Macro("Role_5", 934, 937);
		
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1",78, 1);
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		ShowSubtitleMacro(1, 18193);
		
		Character_PlayExpression_Macro("Role_1", 924, 925);
		
		// Role_3 switches to animation 14 here and stays on it until
		// CharacterPlayAnimation("Role_3", 1), which runs right after the block of teleports.
		CharacterPlayAnimation("Role_3", 14);
		//----------
		CharacterRotateToAngle("Role_1", 120.0f, 0.0f);
		// Role_6's rotation is aimed at Role_5 while its look target is then set to Role_1 in a
		// separate call, so its rotation and look calls can name different roles.
		StoryObject_RotateTo_Character("Role_6", "Role_5", 0.0f);
		StoryObject_Look_Character("Role_6", "Role_1");
		
		CameraCrossFade("Camera_2", "Camera_3",0.5f);	
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 15.0f);
		//---
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		ShowSubtitleMacro(1, 18194);
				
		Character_PlayAnimation_Queued_Macro("Role_1",58, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		ShowSubtitleMacro(1, 18195);
		
		Character_PlayExpression_Macro("Role_1", 924, 925);
		
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		
		Character_PlayExpression_Macro("Role_3", 942, 944);
		Character_PlayExpression_Macro("Role_4", 942, 944);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		
		//--	
		Character_PlayAnimation_Queued_Macro("Role_5",7, 8);
		ShowSubtitleMacro(5, 18196);
		
		Character_PlayAnimation_Queued_Macro("Role_5",9, 1);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3.0f);
		ShowSubtitleMacro(5, 18197);
		
		Character_PlayExpression_Macro("Role_5", 942, 944);
		
		Character_PlayExpression_Macro("Role_3", 934, 937);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		
		CameraEnable("Camera_4");	
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 15.0f);	
		
		//----------
		Character_PlayExpression_Up("Role_5", 924);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3.0f);
		ShowSubtitleMacro(5, 18198);
		
		Character_PlayAnimation_Queued_Macro("Role_5",58, 1);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3.0f);
		ShowSubtitleMacro(5, 18199);
		
		Character_PlayExpression_Macro("Role_5", 918, 922);
		
		Character_Look_Character("Role_1", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_2", "Role_1");
		//---
		Character_PlayAnimation_Queued_Macro("Role_2",12, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.0f);
		ShowSubtitleMacro(2, 18200);
		
		Character_PlayExpression_Macro("Role_2", 901, 904);
		
		//--
		Character_PlayAnimation_Queued_Macro("Role_5",13, 14);
		Character_PlayExpression_Up_Queued("Role_5", 919, 918,1.0f);
		Character_PlayExpression_Down_Queued("Role_5", 954, 922, 1.0f);
		// The two back-to-back Sleep(1.0f) calls give Role_5's queued animation 13/14 and its
		// expression calls two seconds before Role_1's next line.
		Sleep(1.0f);

		Sleep(1.0f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3.0f);
		Character_PlayExpression_Down("Role_1", 937);
		ShowSubtitleMacro(1, 18201);
		Character_Look_Character("Role_1", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		
		Character_PlayAnimation_Queued_Macro("Role_1",52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
		ShowSubtitleMacro(1, 18202);
		Character_PlayExpression_Macro("Role_1", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_1",54, 1);
		
		Character_Look_Character("Role_2", "Role_5");
		Sleep(1.0f);
		
		
		
		Character_TurnHead("Role_5", 3, 0.4f, 4.0f);
		//---
		ShowSubtitleMacro(5, 18203);
		//--------
		Sleep(1.0f);
				
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5",15, 1);
		Character_PlayExpression_Up_Queued("Role_5", 902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3.0f);
		ShowSubtitleMacro(5, 18204);

		// Every role and Role_6 are teleported to their p2 markers in one block before Camera_5 is
		// enabled. For Role_1, the second teleport, to R1p2, is the last one in the block.
		CharacterTeleport("Role_1", "R105p2");
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		CharacterTeleport("Role_5", "R5p2");
		StoryObject_Teleport("Role_6", "R6p2");

		CharacterPlayAnimation("Role_3", 1);
		
		Character_TurnHead("Role_1", 0);
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		
		CameraEnable("Camera_5");	
		MoveCamera("Camera_5", "C5p2", 15.0f);
		
		
		//移动到Role_103-6对话位置
		CharacterMove("Role_1", "R1p3", 5, 0.5f, 1);
			
		// The two-second Sleep lets subtitle 18205 be issued while Role_1's CharacterMove toward
		// R1p3 is under way. WaitCharacterMove is called only after that, with the same R1p3
		// marker.
		Sleep(2.0f);		
		ShowSubtitleMacro(1, 18205);
		WaitCharacterMove("Role_1", "R1p3");
	
		Character_PlayAnimation_Queued_Macro("Role_1",111, 1);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
		ShowSubtitleMacro(1, 18206);
		
		Character_TurnHead("Role_1", 1,0.4f, 4.0f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
		ShowSubtitleMacro(1, 18207);
		
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3.0f);
		ShowSubtitleMacro(1, 18208);
		
		Character_PlayExpression_Macro("Role_1", 934, 937);
		
		// This is the only place hair light is turned back on; Role_2 to Role_5 keep it off to the
		// end.
		EnableCharacterHairLight("Role_1");
		
		//Role_1 teleport to Role_103-7 reset animation
		CharacterTeleport("Role_1", "R1p4");
		
		// The other four roles are rotated toward Role_1 with 0.0f only after its teleport to
		// R1p4, so the rotation calls come after Role_1 is placed there.
		CharacterRotateToCharacter("Role_2", "Role_1", 0.0f);
		CharacterRotateToCharacter("Role_3", "Role_1", 0.0f);
		CharacterRotateToCharacter("Role_4", "Role_1", 0.0f);
		CharacterRotateToCharacter("Role_5", "Role_1", 0.0f);

				
		CameraCrossFade("Camera_5", "Camera_6",0.5f);	
		MoveCamera("Camera_6", "C6p2", 15.0f);
		
		Character_TurnHead("Role_1", 2,0.4f, 4.0f);
		Sleep(2.0f);
		Character_PlayExpression_Up("Role_3", 901);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18209);
		
		Character_PlayAnimation_Queued_Macro("Role_3",57, 1);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18210);
		
		Character_TurnHead("Role_1", 3);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18211);
		
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18212);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		StoryObject_Look_Character("Role_6", "Role_3");
		
		Character_Look_Character("Role_2", "Role_3");
		Character_Look_Character("Role_4", "Role_3");
		Character_Look_Character("Role_5", "Role_3");
		Character_PlayExpression_Macro("Role_4", 901, 904);
				
		StoryObject_Teleport("Role_6", "R6p3");
		
		Character_TurnHead("Role_1", 0);
		CameraEnable("Camera_7");	
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20.0f);	
		
		CharacterRotateToAngleMacro("Role_1", 180.0f, 0.5f, 5);
		
		Character_Look_Character("Role_1", "Role_3");
		
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18213);
		
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18214);
		
		Character_PlayExpression_Macro("Role_3", 901, 904);
		
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18215);
		
		Character_PlayAnimation_Queued_Macro("Role_1",69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18216);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		Character_Look_Character("Role_2", "Role_3");
		Character_Look_Character("Role_4", "Role_3");
		Character_Look_Character("Role_5", "Role_3");
		StoryObject_Look_Character("Role_6", "Role_3");	
		
		// BackWaitAnyKey is called once in the whole method. It sits between Role_1's subtitle
		// 18216 and Role_3's 18217, after the listeners' looks have already moved to Role_3.
		BackWaitAnyKey();
		
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18217);
		
		//往再往右轉一點
		Character_TurnHead("Role_3", 4,0.5f, 3.0f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		ShowSubtitleMacro(3, 18218);
		
		Character_PlayExpression_Macro("Role_3", 901, 904);
		
		Character_Look_Character("Role_3", "Role_1");
		Character_TurnHead("Role_1", 0);
		Character_PlayAnimation_Queued_Macro("Role_1",10, 11);
		ShowSubtitleMacro(1, 18219);
		CharacterRotateToAngleMacro("Role_5", 315.0f, 0.5f, 5);
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		
		Character_PlayAnimation_Queued_Macro("Role_5",58, 1);
		Character_PlayExpression_Up("Role_5", 918);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3.0f);
		ShowSubtitleMacro(5, 18220);
		
		Character_PlayExpression_Macro("Role_5", 918, 922);
		
		Character_Look_Character("Role_1", "Role_5");
		ShowSubtitleMacro(1, 18221);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		StoryObject_Look_Character("Role_6", "Role_1");	
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18222);
		
		Character_PlayAnimation_Queued_Macro("Role_1",56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18223);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);	
		
		Character_Look_Character("Role_2", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		// Role_2 is teleported to R2p3 just before Camera_8 and back to R2p2 before Camera_9 is
		// enabled. Its R2p3 position therefore holds only across the Camera_8 shot.
		CharacterTeleport("Role_2", "R2p3");
		
		CameraEnable("Camera_8");	
		MoveCamera("Camera_8", "C8p2", 15.0f);

		Character_PlayExpression_Down_Queued("Role_5", 944, 904, 3.0f);
		ShowSubtitleMacro(5, 18224);
		
		// Role_5's Up expression is queued from 919 to 918 over 3.0f while Down is set directly to
		// 904. After one second both are re-queued (902/901 and 954/904 over 1.0f), before the
		// next head turn and subtitle 18225.
		Character_PlayExpression_Up_Queued("Role_5", 919, 918,3.0f);
		Character_PlayExpression_Down("Role_5", 904);
		Character_TurnHead("Role_5", 2,0.4f, 4.0f);
		
		Sleep(1.0f);
		
		Character_PlayExpression_Up_Queued("Role_5", 902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1.0f);
		
		Sleep(1.0f);
		Character_TurnHead("Role_5", 3, 0.4f, 4.0f);
		Character_PlayAnimation_Queued_Macro("Role_5",13, 14);
		Character_PlayExpression_Up("Role_5", 918);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3.0f);
		ShowSubtitleMacro(5, 18225);
		
		Character_PlayExpression_Macro("Role_5", 918, 922);
		
		//Role_1
		StoryObject_Look_Character("Role_6", "Role_1");			
		Character_Look_Character("Role_2", "Role_1");	
		
		CharacterTeleport("Role_2", "R2p2");
		
		CameraEnable("Camera_9");
		
		// Role_1 gets the same 902/901 and 954/904 queued pair used for Role_5 above. One
		// Sleep(1.0f) then separates it from the final line, 18226.
		Character_PlayExpression_Up_Queued("Role_1", 902,901,1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1.0f);
		
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 18226);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		// Shutdown runs in this order: Story_Music_Off with 5.0f, CameraFadeTo(1.0f, 1.0f)
		// followed by a matching one-second Sleep, then ChangeMapToExplore as the last call. The
		// map change therefore comes after the fade's duration.
		Story_Music_Off(1,5.0f);	
		
		CameraFadeTo( 1.0f, 1.0f);
		Sleep(1.0f);
		ChangeMapToExplore(1002, 65.0f, 0.0f, -95.0f,180.0f);	
	}
}
