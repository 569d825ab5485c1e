/*
 * Plays one scripted cutscene as a straight list of calls inherited from M_StoryBase, all issued
 * from the InitStories override. The calls set up lighting, music, a first camera and the actors,
 * then run a chain of shots. Each shot enables or cross-fades to a named camera, moves it toward a
 * named marker and alternates actor animations, expressions and subtitle lines. Actors are
 * addressed by strings such as "Role_5", and positions by marker names such as "R5p2" or "C4T1".
 * Order is the only control flow here: there are no branches, loops or fields, and the last call
 * starts "ME31009" through PlayStory.
 */
using UnityEngine;

public class ME31008 : M_StoryBase
{
	/// <summary>
	/// The constructor adds no state; every scripted step lives in InitStories.
	/// </summary>
	public ME31008()
	{
	}

	/// <summary>
	/// The whole script is this one method, and its calls are issued in written order. Moving a
	/// line changes when it happens relative to the camera cuts and subtitles around it.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);
		Story_Music(189, 100, 2, 0, 0.0f, 1f);
		// The opening setup sits between this CameraFadeTo(1f, 0f) and the CameraFadeTo(0f, 1f)
		// below. The same bracket of a first argument 1 and then 0 is used around the later
		// teleports.
		CameraFadeTo(1f, 0.0f);
		CameraEnable("Camera_1");
		// The number 457 appears again in the "Role_457" story object, which is enabled below and
		// disabled just before the cut to Camera_5.
		HideSceneObject(457, true);
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		// Role_6, Role_457 and C11T1 are driven through StoryObject_ calls throughout, never
		// through the Character_ calls the other roles use. Role_6 keeps that form for animation,
		// looking, teleporting and head turns.
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_56");
		StoryObject_Enable("Role_457");
		StoryObject_Enable("C11T1");
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_3", 108);
		CharacterPlayAnimation("Role_4", 108);
		CharacterPlayAnimation("Role_5", 521);
		StoryObject_PlayAnim("Role_6", 3012);
		CharacterPlayAnimation("Role_56", 3);
		// Weapons are shown for Role_1, Role_3 and Role_5 only. They are hidden again after the
		// teleport below, and Role_5's weapon is shown once more for the Camera_3 shot and then
		// hidden.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		MoveCamera("Camera_1", "C1p2", 15f);
		CameraFadeTo(0f, 1f);
		// Two consecutive one-second sleeps hold for two seconds in total after the fade-in call,
		// before the queued animations start.
		Sleep(1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		// Dialogue lines follow one pattern: queue a "down" expression for the speaker, show the
		// subtitle for that speaker's number, then call Character_PlayExpression_Macro to set the
		// speaker's expression pair again. The first ShowSubtitleMacro argument matches the
		// numeric suffix of the speaking role, as with 56 for "Role_56".
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 2f);
		ShowSubtitleMacro(56, 34237);
		Character_PlayExpression_Down_Queued("Role_56", 914, 913, 2f);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		// This is the first of several Story_Music calls; the music is changed again later in the
		// scene, including a call identical to the opening one.
		Story_Music(158, 158, 2, 2, 0f, 1f);
		// Every other actor, including the Role_6 story object, is pointed at Role_56 while it
		// speaks.
		Character_Look_Character("Role_1", "Role_56");
		Character_Look_Character("Role_3", "Role_56");
		Character_Look_Character("Role_4", "Role_56");
		Character_Look_Character("Role_5", "Role_56");
		StoryObject_Look_Character("Role_6", "Role_56");
		Character_TurnHead("Role_56", 3);
		ShowSubtitleMacro(56, 34238);
		Character_PlayExpression_Macro("Role_56", 907, 913);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 3f);
		Character_PlayExpression_Down_Queued("Role_5", 954, 904, 3f);
		Sleep(1f);
		// The scene is repositioned between this fade call and the CameraFadeTo(0f, 1f) after it.
		// Every actor is teleported to a "p2" marker, weapons are hidden, poses are reset and
		// heads are set to 0.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		CharacterTeleport("Role_5", "R5p2");
		StoryObject_Teleport("Role_6", "R6p2");
		CharacterTeleport("Role_56", "R56p2");
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		Character_Hide_Weapon("Role_5");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_5", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		CharacterPlayAnimation("Role_56", 3);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		Character_TurnHead("Role_5", 0);
		Character_TurnHead("Role_56", 0);
		StoryObject_TurnHead("Role_6", 0);
		// Camera_2-1 moves for about three seconds of sleeps, then hands over to Camera_2 by a
		// 0.5-second cross-fade.
		CameraEnable("Camera_2-1");
		MoveCamera("Camera_2-1", "C2-1p2", 10f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(2f);
		// CameraStartToLookAtPoint is called right after each cross-fade or enable that it pairs
		// with, so the new camera is aimed at its "T1" marker before MoveCamera starts it toward
		// its "p2" marker.
		CameraCrossFade("Camera_2-1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_TurnHead("Role_1", 4);
		Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		ShowSubtitleMacro(5, 34239);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		ShowSubtitleMacro(5, 34240);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 41, 42);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		ShowSubtitleMacro(5, 34241);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		ShowSubtitleMacro(5, 34242);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_TurnHead("Role_1", 0);
		Character_PlayAnimation_Queued_Macro("Role_1", 110, 1);
		Character_PlayExpression_Up_Queued("Role_1", 911, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 915, 913, 3f);
		ShowSubtitleMacro(1, 34243);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_5", 43, 1);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 2f);
		ShowSubtitleMacro(5, 34244);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34245);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34246);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		// The rotation macro turns Role_5 to 320. Role_3 and Role_4 are later rotated to the same
		// 320 when they face the same way.
		CharacterRotateToAngleMacro("Role_5", 320f, 0.2f, 5);
		Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		Character_PlayExpression_Up("Role_5", 918);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34247);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34248);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		// Role_1 and Role_5 are teleported to their "p3" markers with no fade. The enable of
		// Camera_3 just after the teleport is the cut that covers the jump.
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_5", "R5p3");
		Character_Show_Weapon("Role_5");
		CameraEnable("Camera_3");
		Character_PlayAnimation_Queued_Macro("Role_5", 341, 521);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34249);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 30f);
		Character_PlayAnimation_Queued_Macro("Role_1", 113, 114);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34250);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34251);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34252);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34253);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34254);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34255);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34256);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34257);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 110, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34258);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34259);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		// A wait for input is placed in the middle of the dialogue run. The plain WaitAnyKey used
		// later is a separate call.
		BackWaitAnyKey();
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34260);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		CharacterRotateToAngle("Role_1", 180f, 0f);
		CharacterRotateToAngle("Role_5", 280f, 0f);
		Character_Hide_Weapon("Role_5");
		// Item 658 is shown as "1006" on both Role_1 and Role_5. Each Hide call below repeats the
		// same id and string as its Show call: Role_5 swaps "1006" for "1007", hides "1007" before
		// Camera_9, and Role_1 hides "1006" before Camera_11.
		Character_Show_Item("Role_1", 658, "1006");
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_5", "R5p4");
		// Role_457 is disabled here, during the repositioning to the "p4" markers, before the
		// cross-fade to Camera_5.
		StoryObject_Disable("Role_457");
		Character_Show_Item("Role_5", 658, "1006");
		CameraCrossFade("Camera_4", "Camera_5", 0.5f);
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
		Character_PlayExpression_Macro("Role_5", 921, 922);
		ShowSubtitleMacro(5, 34261);
		Character_PlayAnimation_Queued_Macro("Role_5", 122, 123);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34262);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34263);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_Look_Character("Role_5", "Role_1");
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34264);
		Character_PlayExpression_Macro("Role_1", 907, 914);
		Character_TurnHead("Role_1", 0);
		CharacterPlayAnimation("Role_1", 254);
		// The sound effect is placed with Role_1's animation 254 and the swap of Role_5's item
		// from "1006" to "1007".
		Play_SoundEffect(5143, 1);
		Character_Hide_Item("Role_5", 658, "1006");
		Character_Show_Item("Role_5", 658, "1007");
		CharacterRotateToAngle("Role_1", 225f, 0f);
		CharacterRotateToAngle("Role_5", 305f, 0f);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5", 124, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34265);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Sleep(1f);
		// Unlike the one-argument head turns, this form passes two further values, 0.4 and 4. The
		// reset with Character_TurnHead(..., 0) follows after the subtitle.
		Character_TurnHead("Role_5", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34266);
		Character_PlayExpression_Macro("Role_5", 919, 922);
		Character_TurnHead("Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_5", 397, 398);
		Sleep(2f);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Sleep(1f);
		CharacterPlayAnimation("Role_4", 2);
		// Camera_6 to Camera_7, and later Camera_7 to Camera_8, use 1.5-second cross-fades instead
		// of the 0.5 seconds used for Camera_2 and Camera_5.
		CameraCrossFade("Camera_6", "Camera_7", 1.5f);
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_5", 399, 1);
		Character_PlayExpression_Up("Role_5", 921);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34267);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34268);
		Character_PlayExpression_Macro("Role_5", 921, 922);
		Character_Look_Character("Role_1", "Role_5");
		CharacterPlayAnimation("Role_1", 123);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 34269);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		CharacterPlayAnimation("Role_1", 254);
		Character_TurnHead("Role_1", 0);
		CameraCrossFade("Camera_7", "Camera_8", 1.5f);
		MoveCamera("Camera_8", "C8p2", 10f);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34270);
		Character_PlayExpression_Macro("Role_5", 921, 922);
		Character_TurnHead("Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_5", 397, 398);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 34271);
		Character_PlayExpression_Macro("Role_5", 921, 922);
		// Wait_Camera_Stop on Camera_8 is placed before the item is hidden and before the
		// cross-fade to Camera_9, so those steps come after that wait.
		Wait_Camera_Stop("Camera_8");
		Character_Hide_Item("Role_5", 658, "1007");
		CameraCrossFade("Camera_8", "Camera_9", 1.5f);
		CameraStartToLookAtPoint("Camera_9", "C9T1");
		MoveCamera("Camera_9", "C9p2", 20f);
		// Role_3's first lines are shown without a queued expression first; its expression and
		// head turn are set between the subtitles.
		ShowSubtitleMacro(3, 34272);
		Character_TurnHead("Role_3", 2, 0.6f, 2f);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		ShowSubtitleMacro(3, 34273);
		Character_TurnHead("Role_3", 0, 0.6f, 2f);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		ShowSubtitleMacro(3, 34274);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3f);
		Character_PlayExpression_Down_Queued("Role_3", 955, 904, 2f);
		CharacterRotateToAngle("Role_3", 285f, 0f);
		CharacterRotateToAngle("Role_4", 0f, 0f);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 20f);
		// Role_6's look target switches between Role_4 and Role_3 before each of their lines, so
		// it tracks whoever speaks next in this exchange.
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_Look_Character("Role_4", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
		Character_PlayExpression_Up("Role_4", 936);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 34275);
		Character_PlayExpression_Macro("Role_4", 936, 937);
		StoryObject_Look_Character("Role_6", "Role_3");
		Character_Look_Character("Role_3", "Role_4");
		Character_PlayExpression_Up("Role_3", 921);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3f);
		ShowSubtitleMacro(3, 34276);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 34277);
		Character_PlayExpression_Macro("Role_4", 936, 937);
		StoryObject_Look_Character("Role_6", "Role_3");
		// Sound effects 6519 and 6521 are each played just before a Role_3 animation and line in
		// this exchange.
		Play_SoundEffect(6519, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 34278);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 34279);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		StoryObject_Look_Character("Role_6", "Role_4");
		Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 34280);
		Character_PlayExpression_Macro("Role_4", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
		Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
		ShowSubtitleMacro(4, 34281);
		Character_PlayExpression_Macro("Role_4", 936, 937);
		StoryObject_Look_Character("Role_6", "Role_3");
		Play_SoundEffect(6521, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 12, 2);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 34282);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 34283);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_4", 4, 1);
		Character_PlayExpression_Down_Queued("Role_4", 954, 904, 1f);
		// Role_4's head turn and Role_6's head reset come right after the queued expression and
		// before the subtitle, then Role_3's head is reset with timing values.
		Character_TurnHead("Role_4", 2);
		ShowSubtitleMacro(4, 34284);
		StoryObject_TurnHead("Role_6", 0);
		Character_TurnHead("Role_3", 0, 0.4f, 4f);
		Sleep(1f);
		CharacterPlayAnimation("Role_1", 1);
		Character_TurnHead("Role_1", 2, 0.4f, 6f);
		Character_PlayExpression_Macro("Role_1", 951, 949);
		Character_PlayExpression_Macro("Role_5", 919, 949);
		// Role_1 hides the "1006" item here, the last item change before the cut to Camera_11.
		Character_Hide_Item("Role_1", 658, "1006");
		CameraCrossFade("Camera_10", "Camera_11", 1.5f);
		MoveCamera("Camera_11", "C11p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_5", 399, 1);
		ShowSubtitleMacro(5, 34285);
		Character_TurnHead("Role_5", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_5", 950, 949, 3f);
		ShowSubtitleMacro(5, 34286);
		Character_PlayExpression_Macro("Role_5", 918, 949);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
		ShowSubtitleMacro(5, 34287);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_TurnHead("Role_1", 0);
		// C11T1 was enabled during setup and is only moved here, to marker "C11T1p2" with the
		// value 1.
		StoryObject_Move("C11T1", "C11T1p2", 1f);
		Character_PlayExpression_Macro("Role_1", 930, 944);
		Sleep(1f);
		// Same arguments as the opening Story_Music call, issued again just before Role_1's final
		// exchange.
		Story_Music(189, 100, 2, 0, 0f, 1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 206, 213);
		Character_PlayExpression_Up("Role_1", 929);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		// This line uses ShowSubtitle rather than ShowSubtitleMacro. The subtitle is cleared by
		// the explicit HideSubtitle after WaitAnyKey further down, so Camera_12 is enabled while
		// it is still shown.
		ShowSubtitle(1, 34288);
		Character_PlayExpression_Macro("Role_1", 929, 925);
		Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Sleep(1f);
		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12", "C12T1");
		// Camera_12's first move takes 1. Wait_Camera_Stop below sits between this move and the 20
		// move to "C12p3" on the same camera, so the two moves are issued in sequence.
		MoveCamera("Camera_12", "C12p2", 1f);
		WaitAnyKey();
		HideSubtitle();
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
		ShowSubtitleMacro(5, 34289);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Wait_Camera_Stop("Camera_12");
		MoveCamera("Camera_12", "C12p3", 20f);
		// The music changes again, now to 128 for both of the first two arguments, at the start of
		// the Camera_12 dialogue.
		Story_Music(128, 128, 2, 0, 0f, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 34290);
		Character_PlayExpression_Macro("Role_1", 929, 925);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
		ShowSubtitleMacro(5, 34292);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_5", 361, 362);
		Character_PlayExpression_Up("Role_5", 929);
		// Scene_Sound is issued while Role_5's animation 361/362 and expression 929 are playing,
		// before that line's subtitle.
		Scene_Sound(190, 0, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 1f);
		ShowSubtitleMacro(5, 34293);
		Character_PlayExpression_Macro("Role_5", 929, 925);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 1f);
		ShowSubtitleMacro(5, 34294);
		Character_PlayExpression_Down_Queued("Role_5", 926, 925, 1f);
		ShowSubtitleMacro(5, 34295);
		Character_PlayExpression_Macro("Role_5", 929, 925);
		// Role_56, Role_3 and Role_4 turn toward Role_1. Role_3 and Role_4 are rotated to 320 and
		// given pose 8 before the cut to Camera_13.
		Character_Look_Character("Role_56", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		CharacterRotateToAngle("Role_3", 320f, 0f);
		CharacterRotateToAngle("Role_4", 320f, 0f);
		CharacterPlayAnimation("Role_3", 8);
		CharacterPlayAnimation("Role_4", 8);
		CharacterPlayAnimation("Role_56", 608);
		CameraCrossFade("Camera_12", "Camera_13", 1.5f);
		CameraStartToLookAtPoint("Camera_13", "C13T1");
		MoveCamera("Camera_13", "C13p2", 15f);
		// Role_6 is the one speaker here with no expression call; it only gets the queued
		// story-object animation before its subtitle.
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		ShowSubtitleMacro(6, 34296);
		Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		Character_PlayExpression_Up("Role_3", 936);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		ShowSubtitleMacro(3, 34297);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		// The listeners' gaze moves from Role_1 to Role_56 for Role_56's two lines and then back
		// to Role_1 before Camera_14.
		StoryObject_Look_Character("Role_6", "Role_56");
		Character_Look_Character("Role_3", "Role_56");
		Character_Look_Character("Role_4", "Role_56");
		Character_PlayAnimation_Queued_Macro("Role_56", 659, 608);
		Character_PlayExpression_Up("Role_56", 918);
		Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		ShowSubtitleMacro(56, 34298);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(56, 34299);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		CameraEnable("Camera_14");
		MoveCamera("Camera_14", "C14p2", 15f);
		Sleep(2f);
		// The closing fade, after two seconds on Camera_14 and one further second, leads into
		// PlayStory. PlayStory passes 16001 and the next story name "ME31009", and it is the last
		// call in the method.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		PlayStory(16001, "ME31009");
	}
}
