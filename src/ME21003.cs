/*
 * Scripts one cutscene as a flat sequence of calls inherited from M_StoryBase, all made from the
 * InitStories override. It sets light and music, fades, enables eight characters with starting
 * animations, then alternates camera switches, moves, facing, expressions and subtitles, with
 * source order setting the order of the scene. Characters, cameras and target points are all
 * addressed by string names. It ends by fading and calling PlayStory with "ME21004", the name of
 * the next class in this document.
 */
using UnityEngine;
using iGUI;

public class ME21003 : M_StoryBase
{
	/// <summary>
	/// Does nothing; the scene is built entirely in InitStories.
	/// </summary>
	public ME21003()
	{
		
	}

	/// <summary>
	/// Overrides the base hook; every step of the scene is one call here, and the Sleep and
	/// WaitCharacterMove calls are the explicit pauses.
	/// </summary>
	protected override void InitStories()
	{
		this.ChangeAmbientLight(78, 87, 100);
		
		Story_Music(51, 51, 2, 0, 0.0f, 1.0f);
		
		// The fade values (1.0f, 0.0f) here, (0.0f, 1.0f) after setup and (1.0f, 1.0f) before
		// PlayStory bracket the scene, so setup calls belong between the first two.
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		// Every character moved or animated below is enabled in this block; Role_128 is not, and
		// it is handled through StoryObject_ calls instead.
		EnableCharacter("Role_57");
		EnableCharacter("Role_62");
		EnableCharacter("Role_214");
		EnableCharacter("Role_215");
		EnableCharacter("Role_216");
		EnableCharacter("Role_217");
		EnableCharacter("Role_218");
		EnableCharacter("Role_219");
		
		// Role_215 to Role_219 start on animation 194; Role_215 also gets 194 as the last
		// CharacterMove argument and again after its teleport, so those uses stay alike.
		CharacterPlayAnimation("Role_57", 1);
		CharacterPlayAnimation("Role_62", 1);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		Character_PlayExpression_Macro("Role_62", 901, 904);
		CharacterPlayAnimation("Role_214", 1);
		CharacterPlayAnimation("Role_215", 194);
		CharacterPlayAnimation("Role_216", 194);
		CharacterPlayAnimation("Role_217", 194);
		CharacterPlayAnimation("Role_218", 194);
		CharacterPlayAnimation("Role_219", 194);
		
		// Subtitle 14154 starts a run numbered 14155 to 14174 in this file, continued from 14175
		// in ME21004.
		ShowFullScreenSubtitleMacro(14154, 2, 2);
		// Three moves start here but only Role_62's is followed by WaitCharacterMove, on the same
		// point "R62p2".
		CharacterMove("Role_62", "R62p2", 5, 0.5f, 1);
		
		CharacterMove("Role_214", "R214p2", 5, 0.5f, 1);
		CharacterMove("Role_215", "R215p2", 195, 0.5f, 194);
		Character_Look_Character("Role_57", "Role_62");
		
		MoveCamera("Camera_1", "C1p2", 10.0f);
		// The Sleep(1.0f) below matches this fade's 1.0f length.
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		
		WaitCharacterMove("Role_62", "R62p2");
		CharacterRotateToCharacter("Role_62", "Role_57", 0.0f);
		Character_Look_Character("Role_62", "Role_57");
		Character_Look_Character("Role_214", "Role_57");
		Character_Look_Character("Role_215", "Role_57");
		
		// Dialogue lines follow one shape: an expression call, ShowSubtitleMacro, then
		// Character_PlayExpression_Macro whose second code repeats the queued call's second code,
		// 913 here.
		Character_PlayExpression_Down_Queued("Role_62", 914, 913, 1.0f);
		// The first argument is the speaker's role number without "Role_", 62 for "Role_62", so
		// changing a speaker means changing both.
		ShowSubtitleMacro(62, 14155);
		Character_PlayExpression_Macro("Role_62", 901, 913);
		
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 10.0f);
		
		Character_PlayExpression_Up("Role_57", 920);
		ShowSubtitleMacro(57, 14156);
		// Animation pair 52, 53 is later closed by 54, 1 on the same role; Role_214 uses the same
		// bracket.
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2.0f);
		ShowSubtitleMacro(57, 14157);
		Character_PlayExpression_Macro("Role_57", 920, 904);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		
		Character_PlayExpression_Macro("Role_62", 939, 940);
		ShowSubtitleMacro(62, 14158);
		
		CameraEnable("Camera_2-1");
		// Rotation here uses -35.0f, -1.0f; Camera_5 below uses the mirrored 35.0f, 1.0f.
		CameraRotateAroundReferencePoint("Camera_2-1", "C2-1T1", -35.0f, -1.0f);
		
		Character_PlayExpression_Up("Role_57", 918);
		
		Character_PlayExpression_Down_Queued("Role_57", 923, 922, 4.0f);
		ShowSubtitleMacro(57, 14159);
		
		Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3.0f);
		ShowSubtitleMacro(57, 14160);
		
		Character_PlayExpression_Up("Role_57", 920);
		
		Character_PlayExpression_Down_Queued("Role_57", 923, 922, 2.0f);
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		ShowSubtitleMacro(57, 14161);
		
		Character_PlayExpression_Macro("Role_57", 920, 922);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		
		CharacterRotateToAngle("Role_214", 325.0f, 0.0f);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 10.0f);
		
		Character_PlayExpression_Up("Role_62", 939);
		Character_PlayExpression_Down_Queued("Role_62", 941, 940, 0.5f);
		ShowSubtitleMacro(62, 14162);
		Character_PlayExpression_Down_Queued("Role_62", 941, 940, 0.5f);
		ShowSubtitleMacro(62, 14163);
		
		Character_PlayExpression_Macro("Role_62", 939, 940);
		Character_Look_Character("Role_214", "Role_62");
		
		Character_PlayAnimation_Queued_Macro("Role_214", 52, 53);
		
		Character_PlayExpression_Down_Queued("Role_214", 905, 904, 2.0f);
		ShowSubtitleMacro(214, 14164);
		
		Character_PlayExpression_Macro("Role_214", 901, 904);
		Character_TurnHead("Role_214", 0);
		
		CharacterRotateToAngle("Role_214", 315.0f, 0.0f);
		CharacterRotateToAngle("Role_62", 280.0f, 0.0f);
		
		CameraEnable("Camera_3-1");
		MoveCamera("Camera_3-1", "C3-1p2", 10.0f);
		
		Character_TurnHead("Role_62", 3, 0.9f, 3.0f);
		Character_PlayExpression_Macro("Role_62", 942, 944);
		ShowSubtitleMacro(62, 14165);
		
		Character_PlayExpression_Down_Queued("Role_214", 905, 904, 4.0f);
		ShowSubtitleMacro(214, 14166);		
		Character_PlayExpression_Macro("Role_214", 901, 904);
		
		Character_Look_Character("Role_214", "Role_62");
		Character_PlayAnimation_Queued_Macro("Role_214", 54, 1);
		
		Character_TurnHead("Role_62", 0);
		
		Character_PlayExpression_Up("Role_62", 911);
		
		Character_PlayExpression_Down_Queued("Role_62", 914, 913, 2.0f);
		ShowSubtitleMacro(62, 14167);
		
		Character_TurnHead("Role_62", 4, 0.9f, 3.0f);
		Character_PlayExpression_Up("Role_62", 901);
		
		Character_PlayExpression_Down_Queued("Role_62", 914, 913, 2.0f);
		ShowSubtitleMacro(62, 14168);
		
		Character_PlayExpression_Macro("Role_62", 901, 913);
		
		// Role_215 is placed at "R215p3" so its move to "R215p4" below starts from there.
		CharacterTeleport("Role_215", "R215p3");
		
		CharacterRotateToCharacter("Role_62", "Role_57", 0.0f);
		CharacterRotateToCharacter("Role_214", "Role_57", 0.0f);
		
		Character_Look_Character("Role_62", "Role_57");
		Character_Look_Character("Role_214", "Role_57");
		Character_Look_Character("Role_57", "Role_215");
		
		CharacterRotateToAngle("Role_57", 75.0f, 0.0f);
		// Role_128 turns to 75.0f with Role_57 before this script enables it, and later both turn
		// to 115.0f together, so their angles stay paired.
		StoryObject_RotateTo_Angle("Role_128", 75.0f, 0.0f);
		
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 10.0f);
		
		CharacterMove("Role_215", "R215p4", 195, 0.5f, 194);
		
		WaitCharacterMove("Role_215", "R215p4");
		CharacterRotateToCharacter("Role_215", "Role_57", 0.0f);
		
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_215", 52, 53);
		
		Character_PlayAnimation_Queued_Macro("Role_57", 98, 1);
		
		Sleep(1.0f);
		// Item 1503 with "1006" is shown around subtitle 14169 and hidden with the same two
		// arguments.
		Character_Show_Item("Role_57", 1503, "1006");
		ShowSubtitleMacro(57, 14169);
		CharacterPlayAnimation("Role_215", 194);
		// Role_215 goes back to "R215p2", the point of its first move, playing 194 again.
		CharacterTeleport("Role_215", "R215p2");
		Character_Hide_Item("Role_57", 1503, "1006");
		Character_TurnHead("Role_57", 0);
		StoryObject_Enable("Role_128");
		
		CameraEnable("Camera_5");
		CameraRotateAroundReferencePoint("Camera_5", "C5T1", 35.0f, 1.0f);
		
		// Role_128 and Role_57 get the same animation codes, 82, 83 here and 84 later, so their
		// codes should be changed together.
		StoryObject_PlayAnimation_Queued_Macro("Role_128", 82, 83);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_57", 82, 83);
		
		Sleep(1.0f);
		Character_PlayExpression_Macro("Role_57", 942, 944);
		ShowSubtitleMacro(57, 14170);
		
		// Each Story_Music call keeps the trailing 2, 0, 0.0f, 1.0f; only the first two values
		// differ.
		Story_Music(189, 100, 2, 0, 0.0f, 1.0f);
		
		ShowSubtitleMacro(57, 14171);
		Character_PlayExpression_Macro("Role_57", 942, 904);
		
		Sleep(1.0f);
		Character_PlayExpression_Up_Queued("Role_57", 903, 936, 2.0f);
		Sleep(2.0f);
		Character_PlayExpression_Macro("Role_57", 936, 904);
		
		StoryObject_PlayAnim("Role_128", 84);
		Character_PlayAnimation_Queued_Macro("Role_57", 84, 1);
		
		Sleep(2.0f);
		// Role_128 is disabled here, then still rotated to 115.0f alongside Role_57.
		StoryObject_Disable("Role_128");
		Character_Look_Character("Role_57", "Role_62");
		StoryObject_RotateTo_Angle("Role_128", 115.0f, 0.0f);
		CharacterRotateToAngle("Role_57", 115.0f, 0.0f);
		
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 10.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_62", 56, 1);
		
		Character_PlayExpression_Up("Role_62", 901);
		
		Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3.0f);
		ShowSubtitleMacro(62, 14172);
		
		Character_PlayExpression_Macro("Role_62", 901, 904);
		
		Story_Music(187, 125, 2, 0, 0.0f, 1.0f);
		
		Character_PlayExpression_Up("Role_57", 936);
		
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2.0f);
		ShowSubtitleMacro(57, 14173);
		
		Character_PlayExpression_Macro("Role_57", 936, 904);
		Character_PlayExpression_Up("Role_62", 942);
		Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		Character_PlayExpression_Up("Role_57", 901);
		
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2.0f);
		ShowSubtitleMacro(57, 14174);
		
		Character_PlayExpression_Macro("Role_57", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		
		// 7001 equals the first argument ME21004 passes to ChangeMapToExplore, and "ME21004"
		// matches that class name.
		PlayStory(7001, "ME21004");
	}
}
