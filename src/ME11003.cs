/*
 * Plays one cutscene as a fixed, linear list of calls inherited from M_StoryBase, placed in the
 * InitStories override; the class keeps no state and has no branches of its own. The opening calls
 * set music and ambient light, then enable and pose Role_1, Role_51, Role_52 and Role_6 between
 * two CameraFadeTo calls. A spoken line mostly follows one pattern: expression calls before it,
 * ShowSubtitleMacro, then Character_PlayExpression_Macro with 901 and 904, the pair each role is
 * given at the start. The calls end with a fade, Story_Music_Off and BackToExplore.
 */
using UnityEngine;
using iGUI;

public class ME11003 : M_StoryBase
{
	public ME11003()
	{
	}
	
	/// <summary>
	/// The calls are issued in source order, so moving a line changes where it falls relative to
	/// the Sleep and Wait calls around it.
	/// </summary>
	protected override void InitStories()
	{
		Story_Music(224, 224, 2, 0, 0f, 1f);
		ChangeAmbientLight(63, 82, 110);
		// Hair light is turned off only for Role_1 and Role_52; Role_51 keeps whatever the base
		// class sets.
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_52");
		// This CameraFadeTo has 0 as its second argument and the later CameraFadeTo(0f, 1f) has 1;
		// all enabling, posing and the first moves sit between the two, and the Sleep(1f) after
		// the second matches its second argument.
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		// Role_6 is driven only through StoryObject_ methods in this script, while the other three
		// roles use the Character methods.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_51");
		EnableCharacter("Role_52");
		CharacterPlayAnimation("Role_51", 26);
		CharacterPlayAnimation("Role_1", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_52", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		// The three moves are started back to back, and their Wait calls come only after the first
		// camera work, so the moves and the camera lines overlap.
		CharacterMove("Role_1", "R1p2", 5, 0.5f);
		StoryObject_Move_PlayAnim("Role_6", "R6p3", 5, 1f);
		CharacterMove("Role_52", "R52p2", 5, 0.5f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		MoveCamera("Camera_1", "C1p2", 2f);
		Sleep(1f);
		CameraCrossFade("Camera_1", "Camera_2", 2f);
		MoveCamera("Camera_2", "C2p2", 5f);
		// Each wait names the same role and point string as its earlier move call, so renaming a
		// point means changing both; after the wait the role turns toward Role_51 and returns to
		// animation 1, the id it had before moving.
		WaitCharacterMove("Role_1", "R1p2");
		CharacterRotateToCharacter("Role_1", "Role_51", 0f);
		Character_Look_Character("Role_1", "Role_51");
		CharacterPlayAnimation("Role_1", 1);
		WaitCharacterMove("Role_52", "R52p2");
		CharacterRotateToCharacter("Role_52", "Role_51", 0f);
		Character_Look_Character("Role_52", "Role_51");
		CharacterPlayAnimation("Role_52", 1);
		Wait_StoryObject_Move("Role_6", "R6p3");
		StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);
		StoryObject_PlayAnim("Role_6", 1);
		Sleep(1f);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 5f);
		Character_PlayExpression_Up("Role_52", 901);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);
		// Its last argument, 37, comes just before the ShowSubtitleMacro indices used next, which
		// start at 38; the same slot later holds 47, placed between 46 and 48.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 37);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_52", 54, 1);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		// The first argument matches the number in the role name whose expressions are set around
		// the call (1, 51 or 52), and the second is the subtitle index, which rises by one per
		// line from 38 to 60 in this file.
		ShowSubtitleMacro(1, 38);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 5f);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 39);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 5f);
		Sleep(0.5f);
		Character_PlayExpression_Up_Queued("Role_1", 953, 901, 2.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 40);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_4-1");
		MoveCamera("Camera_4-1", "C4-1p2", 5f);
		Character_PlayExpression_Up_Queued("Role_51", 903, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 41);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		// The three roles are repositioned between shots, before Camera_5-1 is enabled; Role_6
		// goes to R6p3, the point it walked to earlier.
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_52", "R52p3");
		StoryObject_Teleport("Role_6", "R6p3");
		CameraEnable("Camera_5-1");
		// This camera is given a look-at point before moving, and its move takes 15 where the
		// other shots in this file use 2 or 5.
		CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
		MoveCamera("Camera_5-1", "C5-1p2", 15f);
		Character_PlayExpression_Macro("Role_1", 953, 905);
		Character_PlayExpression_Up("Role_52", 953);
		Character_TurnHead("Role_52", 4);
		Character_TurnHead("Role_1", 3);
		Character_PlayExpression_Up("Role_1", 952);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 42);
		Character_PlayExpression_Macro("Role_1", 952, 904);
		Character_PlayExpression_Up_Queued("Role_52", 903, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_52", 955, 904, 1.0f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);
		ShowSubtitleMacro(52, 43);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		CharacterRotateToCharacter("Role_1", "Role_51", 0f);
		StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);
		// Role_52 is turned to a fixed angle of 15 instead of toward Role_51 like Role_1 and
		// Role_6.
		CharacterRotateToAngle("Role_52", 15f, 0f);
		Character_Look_Character("Role_1", "Role_51");
		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 5f);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_52", "Role_51");
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);
		ShowSubtitleMacro(52, 44);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 45);
		// Two subtitles in a row for Role_51 each get their own Down_Queued call, and the reset
		// macro comes only after the last of them.
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 46);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 5f);
		Character_TurnHead("Role_1", 3);
		Character_PlayExpression_Up("Role_1", 952);
		Character_PlayExpression_Macro("Role_1", 907, 932);
		Character_PlayExpression_Up_Queued("Role_52", 903, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52, 53, 52, 47);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_52", 54, 1);
		Character_Look_Character("Role_1", "Role_51");
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 48);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8", "C8p2", 5f);
		// Role_51 uses the 907, 908, 913 and 914 ids for these two lines and is reset with 907 and
		// 913, not 901 and 904.
		Character_PlayExpression_Up_Queued("Role_51", 908, 907, 1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 49);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 50);
		Character_PlayExpression_Macro("Role_51", 907, 913);
		CameraEnable("Camera_9");
		MoveCamera("Camera_9", "C9p2", 5f);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
		ShowSubtitleMacro(1, 51);
		Character_TurnHead("Role_1", 2);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 52);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		// Role_6 is moved to R6p4 between shots, with no move or wait.
		StoryObject_Teleport("Role_6", "R6p4");
		CameraEnable("Camera_9-1");
		MoveCamera("Camera_9-1", "C9-1p2", 5f);
		Character_PlayExpression_Up("Role_51", 918);
		Character_PlayExpression_Down_Queued("Role_51", 955, 904, 2f);
		ShowSubtitleMacro(51, 53);
		Character_Look_Character("Role_1", "Role_51");
		ShowSubtitleMacro(1, 54);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
		ShowSubtitleMacro(1, 55);
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 56);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 57);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		CameraEnable("Camera_9-2");
		MoveCamera("Camera_9-2", "C9-2p2", 5f);
		Character_PlayExpression_Up_Queued("Role_51", 903, 901, 3.0f);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 58);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 59);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 5f);
		// Role_51 began on animation 26; here it gets 27 queued, followed by 1.
		Character_PlayAnimation_Queued_Macro("Role_51", 27, 1);
		Sleep(1f);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_52", 0);
		// Role_1 and Role_52 receive the same queued expression and animation calls, but only one
		// subtitle, index 60, follows.
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 3.0f);
		Character_PlayExpression_Up_Queued("Role_52", 903, 901, 3.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_52", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 60);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		// Role_51's move has no matching wait; the fade-out follows after Sleep(1f).
		CharacterMove("Role_51", "R51p2", 5, 0.5f);
		Sleep(1f);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Story_Music_Off(1, 0f);
		// The four values are passed unchanged to BackToExplore once the fade and Story_Music_Off
		// have been issued.
		BackToExplore(65f, 0f, -95f, 180f);
	}
}
