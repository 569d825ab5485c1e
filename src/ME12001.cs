/*
 * Plays one cutscene as a fixed run of calls to helpers inherited from M_StoryBase, all made from
 * the InitStories override. It sets lighting, a fade and music, then brings Role_57 and Role_60 in
 * front of a series of named cameras and plays their exchange line by line. Nearly every line of
 * dialogue uses the same three steps: a queued expression call, a subtitle call, then an
 * expression macro that resets the speaker. The class keeps no state of its own; cameras,
 * characters and points are passed as strings. It ends by starting another story by name.
 */
using UnityEngine;
using Engine;
using Engine.Helper;

public class ME12001 : M_StoryBase
{
	public ME12001()
	{
	}

	/// <summary>
	/// Nothing here branches, so the order of the calls is the only thing that fixes the order of
	/// events; inserting or moving a call shifts every step after it.
	/// </summary>
	protected override void InitStories()
	{
		// Lighting, a CameraFadeTo with first argument 1 and the whole opening shot are set up
		// before the CameraFadeTo(0f, 1f) below.
		ChangeAmbientLight(48, 63, 80);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_57");
		CharacterPlayAnimation("Role_57", 3);
		Character_PlayExpression_Macro("Role_57", 934, 937);
		Story_Music(83, 83, 2, 0, 0f, 1f);

		// The second subtitle arguments in this method run in call order from 2001 to 2023, one
		// value per call, so a new line fits into that sequence.
		ShowFullScreenSubtitleMacro(2001, 2, 2);
		CameraRotateAroundReferencePoint("Camera_1", "C1T1", -90f, -1f);
		CameraFadeTo(0f, 1f);
		
		Sleep(3);
		EnableCharacter("Role_60");
		Character_PlayExpression_Macro("Role_60", 901, 904);
		CharacterPlayAnimation("Role_60", 1);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2", "C2p2", 5f);
		Sleep(3);
		// The teleport after the one-second pause targets the same point, R60p2, that this move
		// heads for.
		CharacterMove("Role_60", "R60p2", 5, 0.5f);

		Sleep(1f);
		CharacterTeleport("Role_60", "R60p2");

		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 5f);
		CharacterMove("Role_60", "R60p3", 5, 0.5f);
		// Waits on the same character and point as the move just issued; the rotation toward
		// Role_57 and the first spoken line come after it.
		WaitCharacterMove("Role_60", "R60p3");
		CharacterRotateToCharacter("Role_60", "Role_57", 0f);
		CharacterPlayAnimation("Role_60", 1);
		// Role_60's lines queue 905 and 904 with a duration before the subtitle, and
		// Character_PlayExpression_Macro with 901 and 904 follows the line.
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 1.0f);
		ShowSubtitleMacro(-60, 2002);
		Character_PlayExpression_Macro("Role_60", 901, 904);

		Character_PlayExpression_Macro("Role_57", 901, 904);
		CharacterPlayAnimation("Role_57", 1);
		CameraEnable("Camera_3-1");
		MoveCamera("Camera_3-1", 2, 0f, 0f, -1f, 0f);
		Character_TurnHead("Role_57", 4);
		Sleep(1);
		Character_TurnHead("Role_57", 0);
		// Two statements share this line: the camera switch and its move to C3-2p2.
		CameraEnable("Camera_3-2");MoveCamera("Camera_3-2", "C3-2p2", 5f);




		CharacterRotateToCharacterMacro("Role_57", "Role_60", 0.5f);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 1.0f);
		
		// This helper takes the role name, two animation values, a number equal to the role's own
		// (57) and the subtitle value in one call.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_57", 52, 53, 57, 2003);
		
		Character_PlayExpression_Macro("Role_57", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		// Both roles are teleported and then turned toward each other in two separate calls before
		// Camera_4 takes over.
		CharacterTeleport("Role_57", "R57p2");
		CharacterTeleport("Role_60", "R60p4");
		CharacterRotateToCharacter("Role_57", "Role_60", 0f);
		CharacterRotateToCharacter("Role_60", "Role_57", 0f);

		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 5f);
		// Move and wait are combined in one call here, where Role_60 earlier used separate move
		// and wait calls.
		CharacterMoveAndWait("Role_57", "R57p3", 5, 1f);
		CharacterRotateToCharacter("Role_57", "Role_60", 0f);

		Character_PlayExpression_Up("Role_57", 901);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 2004);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 1f);
		ShowSubtitleMacro(60, 2005);
		Character_PlayExpression_Macro("Role_60", 901, 904);

		Character_PlayExpression_Up_Queued("Role_57", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 2006);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 5f);


		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_60", 47, 48, 60, 2007);


		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2008);
		Character_PlayExpression_Macro("Role_60", 901, 904);



		CameraEnable("Camera_5-1");
		MoveCamera("Camera_5-1", "C5-1p2", 5f);

		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 2009);
		Character_PlayExpression_Macro("Role_57", 901, 904);

		CameraEnable("Camera_5-2");
		CameraRotateAroundReferencePoint("Camera_5-2", "C5-2T1", 10f, 1f);
		
		
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_60", 49, 3, 60, 2010);

		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2011);
		Character_PlayExpression_Macro("Role_60", 901, 904);

		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 5f);

		Character_PlayExpression_Up_Queued("Role_57", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_57", 954, 904, 1f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 2012);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_57", 52, 53, 57, 2013);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		CameraEnable("Camera_5");
		
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2014);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 25.0f);

		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2015);
		Character_PlayExpression_Macro("Role_60", 901, 904);

		Character_PlayExpression_Up("Role_57", 918);
		Character_PlayExpression_Down_Queued("Role_57", 945, 944, 3f);
		ShowSubtitleMacro(57, 2016);
		Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_57", 56, 1, 57, 2017);
		Character_PlayExpression_Macro("Role_57", 918, 922);
		CharacterPlayAnimation("Role_57", 3);

		// The only cross-fade in this method; every other camera change is a plain CameraEnable.
		CameraCrossFade("Camera_7", "Camera_9", 0.5f);

		CameraRotateAroundReferencePoint("Camera_9", "C9T1", 15f, 1f);

		Character_PlayExpression_Up_Queued("Role_60", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_60", 954, 904, 1f);
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_60", 47, 48, 60, 2018);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2019);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		ShowSubtitleMacro(60, 2020);
		Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_60", 49, 3, 60, 2021);
		Character_PlayExpression_Macro("Role_60", 901, 904);


		CameraEnable("Camera_10");
		MoveCamera("Camera_10", 2, 0f, 0f, -1f, 0f);
		CameraRotateAroundReferencePoint("Camera_10", "C10T1", -10f, -1f);
		Character_PlayExpression_Down("Role_57", 904);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		// The only call in this method with no arguments; it sits between Role_57's expression
		// setup and its next spoken line.
		BackWaitAnyKey();

		Character_PlayAnimationQueued_Subtitle_Macro("Role_57", 52, 53, 57, 2022);
		
		Character_PlayExpression_Macro("Role_57", 901, 904);

		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 5f);

		Character_PlayExpression_Up_Queued("Role_60", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_60", 954, 904, 1f);
		Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);

		ShowSubtitleMacro(60, 2023);

		CameraFadeTo(1f, 1f);

		Sleep(1f);

		// The next story is named by a string literal, so renaming that class leaves this argument
		// unchanged.
		PlayStory(1001, "ME12002");
	}

}
