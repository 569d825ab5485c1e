/*
 * Plays one scripted cutscene as a single straight-line sequence of calls to helpers inherited
 * from M_StoryBase. It sets light, music and sound, then fades in on the first camera with Role_1,
 * Role_3 and Role_6 posed. It then steps through camera cuts, movement, animation and
 * facial-expression cues and numbered subtitles, plays movie 20, and ends with BackToExplore. The
 * calls share no local state and are linked only by the string names of scene objects, cameras and
 * markers. Order carries the logic: objects are enabled before use, items and effects are shown or
 * created before being hidden or destroyed with the same arguments, and each wait follows the move
 * or animation it names.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own, so everything the scene touches is reached through base-class
/// helpers and the string names passed to them.
/// </summary>
public class ME13005 : M_StoryBase
{
	/// <summary>
	/// Adds nothing to base construction; the whole scene is defined in InitStories.
	/// </summary>
	public ME13005() : base() {}

	/// <summary>
	/// Has no branches, loops or early returns, so each call runs once, in written order, each time
	/// this method runs. Moving a call moves its effect relative to the subtitles around it.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(85, 112, 150); //change scene ambient light color
		Story_Music(21, 21, 2, 2, 0.0f, 1.0f); //change new music stroy
		Scene_Sound(173, 1, 0.1f);
	
		// The setup calls between this CameraFadeTo(1.0f, 0.0f) and the CameraFadeTo(0.0f, 1.0f)
		// below run inside one fade bracket; the same bracket reappears when the scene switches to
		// Camera_9 after the movie.
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		// These enables come before any call that poses or moves the same names. Role_3 is
		// disabled near the end, Role_407 is enabled and disabled later, and R3plant is disabled
		// after its single move; no call names any of them outside its enabled span.
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("R3plant");
		StoryObject_Enable("C8-2T1");
		
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 277);
		StoryObject_PlayAnim("Role_6", 1);
		// Item 655 with "1007" is hidden again after Role_3's 604/605 animation pair. Every show
		// and hide pair in this scene uses identical arguments, which is how each hide is matched
		// to its show.
		Character_Show_Item("Role_3", 655, "1007");
		
		Character_TurnHead("Role_1", 1);
		StoryObject_TurnHead("Role_6", 1);
		
		Character_PlayExpression_Macro("Role_1", 920, 932);
		Character_PlayExpression_Macro("Role_3", 908, 913);
		
		MoveCamera("Camera_1", "C1p2", 10.0f);
		CameraFadeTo(0.0f, 1.0f);
		
		// The two back-to-back pauses, 1.0f then 2.0f, separate the fade-in from the first
		// subtitle.
		Sleep(1.0f);
		Sleep(2.0f);
		// Subtitle ids climb by exactly one per subtitle, from 4112 here to 4185 near the end,
		// including 4129 and 4143 passed through Character_PlayAnimation_Wait_Subtitle_Macro; a
		// subtitle added or removed in the middle breaks that run. The first argument is 1 for
		// subtitles usually surrounded by Role_1 expression calls and -3 for those surrounded by
		// Role_3 ones, with 4146 as the one 1 placed among Role_3 calls.
		ShowSubtitleMacro(1, 4112);
		
		Character_TurnHead("Role_1", 1);
		StoryObject_TurnHead("Role_6", 1);
		
		// Each CameraCrossFade here names as its source the camera most recently enabled or
		// cross-faded to: Camera_1 here, then Camera_5 to Camera_5-1 to Camera_6, Camera_11 to
		// Camera_11-1, and Camera_11-4 to Camera_11-5. Inserting a CameraEnable before one of them
		// would leave the named source out of step with the latest switch.
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		// Each MoveCamera targets the marker named after its camera with a p2 suffix, such as
		// Camera_6-1 with C6-1p2, and each CameraStartToLookAtPoint uses the matching T1 marker;
		// renaming a camera means renaming its markers the same way.
		MoveCamera("Camera_2", "C2p2", 8.0f);
		
		Sleep(2.0f);
		ShowSubtitleMacro(1, 4113);
		
		CharacterPlayAnimation("Role_1", 2);
		
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 10.0f);
		
		Character_TurnHead("Role_1", 3, 0.4f, 4.0f);
		// Most subtitles are preceded by Character_PlayExpression_Up or _Up_Queued and
		// _Down_Queued calls for the speaker and followed by a Character_PlayExpression_Macro call
		// for the same character; keep that group together when moving a subtitle.
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		
		ShowSubtitleMacro(1, 4114);
		
		Character_TurnHead("Role_1", 1, 0.4f, 4.0f);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		ShowSubtitleMacro(1, 4115);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		Play_SoundEffect(6518, 1);
		
		CharacterPlayAnimation("Role_1", 1);
		Character_TurnHead("Role_1", 1);
		StoryObject_TurnHead("Role_6", 1);
		
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 10.0f);
		
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		// Role_1's animation pairs around subtitles 4116 and 4117 open with 16/17 and close with
		// 18/1. Id 1 is the id Role_1 was started on at setup, and many queued macros in the scene
		// end with it.
		Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		
		ShowSubtitleMacro(1, 4116);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		
		ShowSubtitleMacro(1, 4117);
		Character_PlayExpression_Macro("Role_1", 924, 925);
		
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 10.0f);
		
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 2.0f);
		Sleep(1.0f);
		// Turns off map music one second after Role_3's first expression cue, between the
		// Story_Music started at setup and the switch to music 214 later.
		Map_Music_Off(0.0f);
		Character_PlayAnimation_Queued_Macro("Role_3", 278, 1);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4118);
		
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4119);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4120);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		Character_TurnHead("Role_3", 0);
		
		Play_SoundEffect(5018, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 604, 605);
		
		// The half-second pause separates the hide of item 655 from the start of Role_3's 604/605
		// pair instead of issuing both together.
		Sleep(0.5f);
		Character_Hide_Item("Role_3", 655, "1007");
		
		// Role_3 is teleported twice, to R3p1-2 and then R3p2, and Character_Look_Character is
		// issued again after each teleport so the facing target is given at each new position.
		CharacterTeleport("Role_3", "R3p1-2");
		Character_Look_Character("Role_3", "Role_1");
		CameraCrossFade("Camera_5", "Camera_5-1", 0.5f);
		MoveCamera("Camera_5-1", "C5-1p2", 1.5f);
		// R3plant is disabled after this move and never named again, so nothing else in the scene
		// depends on where it ends up.
		StoryObject_Move_PlayAnim("R3plant", "R3plantp2", 1, 2.5f);
		
		Sleep(0.6f);
		StoryObject_Disable("R3plant");
		
		Character_TurnHead("Role_3", 0);
		StoryObject_TurnHead("Role_6", 0);
		
		CharacterTeleport("Role_3", "R3p2");
		Character_Look_Character("Role_1", "Role_3");
		
		Play_SoundEffect(5019, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 606, 1);
		Character_Look_Character("Role_3", "Role_1");
		CameraCrossFade("Camera_5-1", "Camera_6", 0.5f);
		MoveCamera("Camera_6", "C6p2", 10.0f);
		
		Sleep(1.0f);
		// The move starts here and is awaited two calls later with the same character and marker.
		// Role_6's move in between is awaited only after subtitle 4121, so that subtitle is issued
		// before Role_6's wait.
		CharacterMove("Role_1", "R1p2", 6, 1.0f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 2.0f);
		WaitCharacterMove("Role_1", "R1p2");
		
		// Issued after WaitCharacterMove so the turn toward Role_3 starts from R1p2 rather than
		// partway through the move.
		CharacterRotateToCharacter("Role_1", "Role_3");
		
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 922, 2.0f);
		
		ShowSubtitleMacro(1, 4121);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		// Role_6 is put back on animation 1 only after its move to R6p2 has been waited on.
		Wait_StoryObject_Move("Role_6", "R6p2");
		StoryObject_PlayAnim("Role_6", 1);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		
		Character_PlayExpression_Up("Role_3", 907);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4122);
		Character_TurnHead("Role_3", 2, 0.4f, 4.0f);
		
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 2.0f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4123);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		
		CameraEnable("Camera_6-1");
		CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
		
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 922, 2.0f);
		
		ShowSubtitleMacro(1, 4124);
		Character_Look_Character("Role_3", "Role_1");
		// This move takes an extra false argument and has no Wait_StoryObject_Move; Role_6 is
		// later placed at R6p2 again with StoryObject_Teleport, so its end point here does not
		// carry forward.
		StoryObject_Move_PlayAnim("Role_6", "R6p2-1", 1, 1.0f, false);
		MoveCamera("Camera_6-1", "C6-1p2", 10.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4125);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		Character_PlayExpression_Macro("Role_3", 901, 944);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4126);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		// Same six-argument form as the Story_Music call at setup, now with id 214;
		// Story_Music_Off near the end is the only later story music call.
		Story_Music(214, 214, 1, 0, 0.0f, 1.0f);
		
		CharacterRotateToAngle("Role_3", 265.0f);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		
		CameraEnable("Camera_6-4");
		MoveCamera("Camera_6-4", "C6-4p2", 10.0f);
		
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3.0f);
		
		ShowSubtitleMacro(-3, 4127);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		
		Sleep(1.0f);
		Character_TurnHead("Role_3", 2, 0.5f, 3.0f);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		
		Sleep(2.0f);
		
		Character_PlayExpression_Up_Queued("Role_3", 902, 907, 1.0f);
		Character_TurnHead("Role_3", 0, 0.5f, 2.0f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2.0f);
		
		ShowSubtitleMacro(-3, 4128);
		// Item 1501 with "1006" is shown on Role_3 here and hidden after subtitle 4137. When it is
		// shown again before subtitle 4169, it is hidden on Role_3 just before being shown on
		// Role_1, then hidden on Role_1 after subtitle 4171.
		Character_Show_Item("Role_3", 1501, "1006");
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2.0f);
			
		// Combines Role_3's 63/64 animation pair with subtitle 4129, keeping the subtitle
		// numbering unbroken between 4128 and 4130.
		Character_PlayAnimation_Wait_Subtitle_Macro("Role_3", 63, 64, -3, 4129);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		StoryObject_Teleport("Role_6", "R6p2");
		
		CameraEnable("Camera_6-3");
		MoveCamera("Camera_6-3", "C6-3p2", 5.0f);
		
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4130);
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4131);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		CharacterPlayAnimation("Role_3", 2);
		CameraEnable("Camera_6-4-1");
		CameraStartToLookAtPoint("Camera_6-4-1", "C6-4-1T1");
		MoveCamera("Camera_6-4-1", "C6-4-1p2", 8.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		
		Character_PlayExpression_Up("Role_3", 934);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3.0f);
	
		ShowSubtitleMacro(-3, 4132);
		
		Character_TurnHead("Role_3", 2, 0.4f, 4.0f);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		// Effects 2017 and 2018 are attached at bones FU-Bone002 and FU-Bone004 and destroyed with
		// the same three arguments after subtitle 4136.
		CreateEffect_Character("Role_3", 2017, "FU-Bone002");
		CreateEffect_Character("Role_3", 2018, "FU-Bone004");
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3.0f);
		
		ShowSubtitleMacro(-3, 4133);
		
		Character_PlayExpression_Up("Role_3", 935);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3.0f);
		
		ShowSubtitleMacro(-3, 4134);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		
		CameraEnable("Camera_6-5");
		CameraStartToLookAtPoint("Camera_6-5", "C6-5T1");
		MoveCamera("Camera_6-5", "C6-5p2", 8.0f);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4135);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		
		ShowSubtitleMacro(1, 4136);
		
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		
		DestroyEffect_Character("Role_3", 2017, "FU-Bone002");
		DestroyEffect_Character("Role_3", 2018, "FU-Bone004");
		
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued("Role_3", 942, 901, 2.0f);
		
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4137);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_Hide_Item("Role_3", 1501, "1006");
		Character_TurnHead("Role_3", 0);
		
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 15.0f);
	
		// Because the wait follows the move directly, Role_3 reaches R3p3 before the head turn and
		// expression cues below.
		CharacterMove("Role_3", "R3p3", 5, 0.5f, 1);
		WaitCharacterMove("Role_3", "R3p3");
		
		Character_TurnHead("Role_3", 4, 0.4f, 4.0f);
		Character_PlayExpression_Up("Role_3", 934);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3.0f);
		
		ShowSubtitleMacro(-3, 4138);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		
		ShowSubtitleMacro(1, 4139);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
	
		// Both moves start together and are awaited in turn, so Role_3's teleport and the Camera_8
		// switch come only after Role_1 and Role_6 have both been waited on.
		CharacterMove("Role_1", "R1p3", 5, 0.5f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 2.0f);
		WaitCharacterMove("Role_1", "R1p3");
		Wait_StoryObject_Move("Role_6", "R6p3");
		
		CharacterTeleport("Role_3", "R3p4");
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 10.0f);
		
		Character_TurnHead("Role_1", 1);
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		
		ShowSubtitleMacro(1, 4140);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		
		Character_Look_Character("Role_3", "Role_1");
		
		ShowSubtitleMacro(-3, 4141);
		
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3.0f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4142);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		
		// Effects 1304 and 1308 on Role_3 and 1302 on Role_1 are staggered by pauses of 2.0f and
		// 1.0f after this sound. None is destroyed until after Stop_Movie, where all three are
		// destroyed with their creation arguments.
		Play_SoundEffect(4508, 1);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 248, 3);
		CreateEffect_Character("Role_3", 1304, string.Empty);
		
		Sleep(2.0f);
		CreateEffect_Character("Role_3", 1308, string.Empty);
		
		Sleep(1.0f);
		CreateEffect_Character("Role_1", 1302, string.Empty);
		
		Sleep(1.0f);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		StoryObject_RotateTo_Angle("Role_6", 10.0f, 1.0f);
		
		Character_TurnHead("Role_1", 0);
		
		// 5020 is the only sound effect this scene stops by id; the stop is issued two expression
		// calls after the play, before the animation-and-subtitle call for 4143.
		Play_SoundEffect(5020, 1);
		Character_PlayExpression_Up_Queued("Role_1", 929, 930, 2.0f);
		Character_PlayExpression_Down("Role_1", 906);
		Stop_SoundEffect(5020);
		Character_PlayAnimation_Wait_Subtitle_Macro("Role_1", 206, 213, 1, 4143);
		
		// Re-issues animation 213, the second id of the pair just played with subtitle 4143.
		CharacterPlayAnimation("Role_1", 213);
		
		CameraEnable("Camera_8-2");
		MoveCamera("Camera_8-2", "C8-2p2", 5.0f);
		
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		
		ShowSubtitleMacro(1, 4144);
		Character_PlayExpression_Macro("Role_1", 930, 925);
		
		// C8-2T1 is moved out to C8-2T1p2 here and back to C8-2T1p1 after subtitle 4147, with no
		// wait on either move.
		StoryObject_Move_PlayAnim("C8-2T1", "C8-2T1p2", 0, 3.0f);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 2.0f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4145);
		Character_PlayExpression_Macro("Role_3", 934, 904);
		
		ShowSubtitleMacro(1, 4146);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4147);
		Character_PlayExpression_Macro("Role_3", 934, 904);
		
		StoryObject_Move_PlayAnim("C8-2T1", "C8-2T1p1", 0, 3.0f);
		
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
		
		ShowSubtitleMacro(1, 4148);
		Character_PlayExpression_Macro("Role_1", 930, 949);
		
		// The Sleep(0.5f) matches the second argument of CameraFadeTo(1.0f, 0.5f), as the closing
		// Sleep(1.0f) matches its fade's 1.0f. WaitMovieStop sits between PLay_Movie(20) and
		// Stop_Movie, so the stop follows the wait.
		Play_SoundEffect(5092, 1);
		CameraFadeTo(1.0f, 0.5f);
		Sleep(0.5f);
		PLay_Movie(20);
		WaitMovieStop();
		Stop_Movie();
		
		DestroyEffect_Character("Role_3", 1304, string.Empty);
		DestroyEffect_Character("Role_3", 1308, string.Empty);
		DestroyEffect_Character("Role_1", 1302, string.Empty);
		
		Character_PlayExpression_Macro("Role_1", 947, 949);
		
		// Same fade bracket as at setup: the switch to Camera_9, its look-at and its move are
		// issued between CameraFadeTo(1.0f, 0.0f) and CameraFadeTo(0.0f, 1.0f).
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20.0f);
		CameraFadeTo(0.0f, 1.0f);
		
		Sleep(1.0f);

		Character_PlayExpression_Up_Queued("Role_1", 947, 948, 2.0f);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
		
		ShowSubtitleMacro(1, 4149);
		Character_PlayExpression_Macro("Role_1", 948, 949);
		
		Character_PlayExpression_Macro("Role_3", 901, 944);
		Sleep(1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4150);
		Character_PlayExpression_Macro("Role_3", 901, 913);
		
		Character_PlayExpression_Up_Queued("Role_1", 947, 948, 2.0f);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
		
		ShowSubtitleMacro(1, 4151);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
		
		ShowSubtitleMacro(1, 4152);
		Character_PlayExpression_Macro("Role_1", 948, 949);

		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1.0f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4153);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4154);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		
		Character_PlayExpression_Up("Role_1", 929);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
		
		ShowSubtitleMacro(1, 4155);
		Character_PlayExpression_Macro("Role_1", 929, 949);
		
		// Called once, after subtitle 4155 and before Role_3's 15/1 animation pair.
		BackWaitAnyKey();
	
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4156);
		Character_TurnHead("Role_3", 0);
	
		// Unlike the CharacterMove and WaitCharacterMove pairs, this call has no separate wait
		// after it and takes no fifth argument.
		CharacterMoveAndWait("Role_3", "R3p5", 5, 0.5f);
		
		Character_PlayExpression_Macro("Role_3", 909, 913);
		CharacterRotateToCharacterAndWait("Role_3", "Role_1");
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 289, 290);
		
		// Role_407 is enabled straight after Role_3's 289/290 pair and disabled just before the
		// final music change; these two calls are its only mentions.
		StoryObject_Enable("Role_407");
		
		Play_SoundEffect(5015, 1);
		StoryObject_TurnHead("Role_6", 0);
		StoryObject_Teleport("Role_6", "R6p3-1");
		
		CameraEnable("Camera_10-1");
		CameraStartToLookAtPoint("Camera_10-1", "C10-1T1");
		MoveCamera("Camera_10-1", "C10-1p2", 10.0f);
		
		Character_PlayExpression_Up("Role_3", 901);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3.0f);
		
		ShowSubtitleMacro(-3, 4157);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		
		StoryObject_RotateTo_Character("Role_6", "Role_3");
		Character_TurnHead("Role_3", 0);
		
		// Role_1 is teleported to R1p3-1 while Camera_10-1 is active, before the cut to Camera_11.
		CharacterTeleport("Role_1", "R1p3-1");
		
		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 10.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
		Sleep(0.5f);
		Character_PlayAnimation_Queued_Macro("Role_3", 291, 1);
		Sleep(2.0f);
		
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 3.0f);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4158);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		
		Character_Look_Character("Role_1", "Role_3");
		CharacterRotateToAngleMacro("Role_1", 355.0f, 0.5f);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4159);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);

		ShowSubtitleMacro(1, 4160);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		CharacterRotateToAngle("Role_1", 325.0f);
	
		CameraCrossFade("Camera_11", "Camera_11-1", 0.5f);
		MoveCamera("Camera_11-1", "C11-1p2", 15.0f);
		
		CharacterMove("Role_3", "R3p6", 5, 0.5f, 3);
		WaitCharacterMove("Role_3", "R3p6");
		
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 2.0f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4161);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4162);
		
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4163);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 1.0f);
		Character_PlayExpression_Down_Queued("Role_3", 954, 913, 3.0f);
		
		Sleep(1.0f);
		CharacterRotateToAngleMacro("Role_3", 185.0f, 1.0f);
		
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4164);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4165);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4166);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4167);
		
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 954, 913, 3.0f);
		
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
		
		ShowSubtitleMacro(-3, 4168);
		Character_PlayExpression_Macro("Role_3", 907, 904);
		
		Character_Show_Item("Role_3", 1501, "1006");
		Character_PlayAnimation_Queued_Macro("Role_3", 63, 64);
		CharacterRotateToAngle("Role_3", 140.0f);
		
		CameraEnable("Camera_11-2");
		CameraStartToLookAtPoint("Camera_11-2", "C11-2T1");
		MoveCamera("Camera_11-2", "C11-2p2", 10.0f);
		
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4169);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		
		// Waits on Role_3's animation 63, started by the 63/64 macro above, so Role_1's 99/123
		// pair and the item handover come after it.
		WaitCharacterAnimationStop("Role_3", 63);
		Character_PlayAnimation_Queued_Macro("Role_1", 99, 123);
		
		Sleep(1.0f);
		Character_Hide_Item("Role_3", 1501, "1006");
		Character_Show_Item("Role_1", 1501, "1006");
		
		CharacterPlayAnimation("Role_3", 2);
		
		CameraEnable("Camera_11-3");
		MoveCamera("Camera_11-3", "C11-3p2", 5.0f);
		
		Sleep(1.0f);
		Character_TurnHead("Role_1", 2, 0.3f, 4.0f);
		
		Sleep(1.0f);
		Character_Look_Character("Role_1", "Role_3");
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		
		ShowSubtitleMacro(1, 4170);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 124, 1);
		
		CameraEnable("Camera_11-4");
		CameraStartToLookAtPoint("Camera_11-4", "C11-4T1");
		MoveCamera("Camera_11-4", "C11-4p2", 10.0f);
	
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4171);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		
		// Closes the handover of item 1501; no later call shows it again.
		Character_Hide_Item("Role_1", 1501, "1006");
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3.0f);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
		
		ShowSubtitleMacro(1, 4172);
		Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		
		ShowSubtitleMacro(1, 4173);
		Character_PlayExpression_Macro("Role_1", 901, 932);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		
		CameraCrossFade("Camera_11-4", "Camera_11-5", 0.5f);
		MoveCamera("Camera_11-5", "C11-5p2", 10.0f);
		
		Character_TurnHead("Role_3", 2, 0.4f, 4.0f);
		
		Character_PlayExpression_Up("Role_3", 910);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4174);
		
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3.0f);
		
		ShowSubtitleMacro(-3, 4175);
		Character_PlayExpression_Macro("Role_3", 909, 913);
		
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_1", 0);
		
		Character_PlayExpression_Macro("Role_3", 901, 904);
		
		CharacterTeleport("Role_1", "R1p5");
		StoryObject_Teleport("Role_6", "R6p4");
		
		CameraEnable("Camera_12");
		MoveCamera("Camera_12", "C12p2", 10.0f);
		MoveCamera("Camera_12", "C12p2", 10.0f);
		
		// This move has no fifth argument, and the one-second pause runs before its wait, which
		// names the same marker.
		CharacterMove("Role_3", "R3p7", 5, 0.5f);
		
		Sleep(1.0f);
		WaitCharacterMove("Role_3", "R3p7");
		
		CharacterRotateToCharacterAndWait("Role_3", "Role_1");

		Character_PlayAnimation_Queued_Macro("Role_3", 51, 1);
	
		Sleep(3.0f);
		// Role_3's last move is not awaited; it is disabled one second later, and no call after
		// this names Role_3.
		CharacterMove("Role_3", "R3p8", 5, 0.5f, 1);
		Sleep(1.0f);
		DisableCharacter("Role_3");
		
		CharacterRotateToAngle("Role_1", 230.0f);
	
		CameraEnable("Camera_13");
		CameraStartToLookAtPoint("Camera_13", "C13T1");
		MoveCamera("Camera_13", "C13p2", 15.0f);

		Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4176);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4177);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		StoryObject_Look_Character("Role_6", "Role_1");
		Play_SoundEffect(6521, 1);
		Sleep(1.0f);
		
		Character_TurnHead("Role_1", 3);
		Character_PlayExpression_Up("Role_1", 952);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		
		ShowSubtitleMacro(1, 4178);
		
		Play_SoundEffect(6524, 1);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 922, 3.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		
		ShowSubtitleMacro(1, 4179);
		Character_TurnHead("Role_1", 0);
		
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4180);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4181);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Play_SoundEffect(6517, 1);
		
		// Role_6's animation pairs 3017/1 and 3002/3007 each follow a sound effect and precede
		// Role_1 turning its head with id 3.
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
		Character_TurnHead("Role_1", 3);
		
		Character_PlayExpression_Up("Role_1", 952);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		
		ShowSubtitleMacro(1, 4182);
		
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
		
		ShowSubtitleMacro(1, 4183);
		Character_TurnHead("Role_1", 0);
		
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		
		ShowSubtitleMacro(1, 4184);
		Character_PlayExpression_Macro("Role_1", 952, 904);
		Play_SoundEffect(6513, 1);
		
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3002, 3007);
		Character_TurnHead("Role_1", 3);
		
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		
		ShowSubtitleMacro(1, 4185);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_TurnHead("Role_1", 0);
		
		StoryObject_PlayAnim("Role_6", 1);
		CameraEnable("Camera_15");
		MoveCamera("Camera_15", "C15p2", 10.0f);
		
		// Role_1's last move is awaited before it is rotated to 150.0f and given its 98/1 pair.
		CharacterMoveAndWait("Role_1", "R1p6", 5, 0.5f);
		CharacterRotateToAngle("Role_1", 150.0f);

		Character_PlayAnimation_Queued_Macro("Role_1", 98, 1);
		Sleep(2.0f);
		
		Play_SoundEffect(5015, 1);
		
		StoryObject_Disable("Role_407");
		// Closing order: map music is changed and story music turned off with a 10.0f argument
		// before the final fade. The Sleep(1.0f) matches that fade's 1.0f argument, and
		// BackToExplore is the last call, taking four literal floats that nothing in the scene
		// computes.
		Change_Map_Music(3002, 251, 251, 2);
		Story_Music_Off(1, 10.0f);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		BackToExplore(48.0f, 9.0f, 66.5f, 90.0f);
	}
}
