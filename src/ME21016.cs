/*
 * Plays one cutscene as a single fixed run of calls to helpers inherited from M_StoryBase.
 * InitStories sets the light and music, then enables five Role_ characters plus the Role_6 and
 * C16T2 story objects. It then plays shot after shot: a camera is enabled or cross-faded, aimed
 * and moved; characters are turned, moved, animated and given expressions; and subtitles are shown
 * by numeric ID. The class keeps no fields of its own, and nothing branches or loops, so the order
 * of the lines is the only control flow. The script ends with a fade followed by BackToExplore.
 */
using UnityEngine;
using GameScriptPlugin;
using GameScriptPlugin.GImpl;
using GameScriptPlugin.GSInterface;

/// <summary>
/// Adds no fields or helpers of its own; everything it does comes from the M_StoryBase methods
/// called inside InitStories.
/// </summary>
public class ME21016 : M_StoryBase {
	/// <summary>
	/// Does no setup; all actors, cameras and music are prepared inside InitStories instead.
	/// </summary>
	public ME21016 () {
		
	}
	/// <summary>
	/// Overrides the base hook with the whole cutscene. Each call runs once, in written order. The
	/// only explicit pauses are the Sleep, WaitCharacterAnimationStop, WaitCharacterMove,
	/// Wait_Camera_Stop and BackWaitAnyKey calls placed in the sequence. Subtitle IDs run without a
	/// gap from 14513 to 14625 in line order, the single full-screen subtitle included, so
	/// inserting or dropping a subtitle breaks that run.
	/// </summary>
	protected override void InitStories () {
		// Light is set before any character is enabled. Hair light is turned off for Role_1 to
		// Role_5 only; Role_6 is never given a Character_ call anywhere in the method.
		ChangeAmbientLight (63, 82, 110);
		DisableCharacterHairLight ("Role_1");
		DisableCharacterHairLight ("Role_2");
		DisableCharacterHairLight ("Role_3");
		DisableCharacterHairLight ("Role_4");
		DisableCharacterHairLight ("Role_5");
		// Music is set before the first fade. Story_Music is called once more later, at the second
		// scene reset, with the same last four arguments (2, 0, 0f, 1f) and different first two.
		Change_Map_Music (6001, 153, 153, 2);
		Story_Music (134, 153, 2, 0, 0f, 1f);
		// Differs from every later fade: this CameraFadeTo passes 0f as its second argument and no
		// Sleep follows it. Each later CameraFadeTo passes 1f and is followed directly by
		// Sleep(1f).
		CameraFadeTo (1f, 0f);
		// Camera_1 and all actors are enabled and posed before the CameraFadeTo(0f, 1f) further
		// down, so the whole opening setup is issued before that fade.
		CameraEnable ("Camera_1");
		EnableCharacter ("Role_1");
		EnableCharacter ("Role_2");
		EnableCharacter ("Role_3");
		EnableCharacter ("Role_4");
		EnableCharacter ("Role_5");
		// Role_6 and C16T2 are enabled with StoryObject_Enable rather than EnableCharacter. Every
		// later call that acts on either of them uses a StoryObject_ helper, and no Character_
		// helper is ever given them as its first argument; new calls on them keep that split.
		StoryObject_Enable ("Role_6");
		StoryObject_Enable ("C16T2");
		// Role_1 to Role_4 start on animation 1 and Role_5 on 398. Role_5 is later given the
		// queued pair (399, 1) before its first line.
		CharacterPlayAnimation ("Role_1", 1);
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 1);
		CharacterPlayAnimation ("Role_4", 1);
		CharacterPlayAnimation ("Role_5", 398);
		StoryObject_PlayAnim ("Role_6", 1);
		// Every character starts on the pair (901, 904). Many of the later
		// Character_PlayExpression_Macro calls set this same pair again after a line of dialogue.
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_PlayExpression_Macro ("Role_4", 901, 904);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		// Every actor starts with head mode 1. Later calls use modes 0, 2, 3 and 4, and some pass
		// two extra floats after the mode.
		Character_TurnHead ("Role_1", 1);
		Character_TurnHead ("Role_2", 1);
		Character_TurnHead ("Role_3", 1);
		Character_TurnHead ("Role_4", 1);
		Character_TurnHead ("Role_5", 1);
		StoryObject_TurnHead ("Role_6", 1);
		// The move toward C1p2 is given 5f, but only Sleep(1f) plus Sleep(2f), 3f in total, is
		// issued before the cross-fade away from Camera_1.
		MoveCamera ("Camera_1", "C1p2", 5f);
		// The fade's second argument, 1f, is matched by the Sleep(1f) right after it. The
		// Sleep(2f) that follows brings the time on Camera_1 to 3f.
		CameraFadeTo (0f, 1f);
		Sleep (1f);
		Sleep (2f);
		// Each cross-fade's first argument is the previous one's second, giving the chain
		// Camera_1, Camera_1-1, Camera_1-2, Camera_2. Each step gets a 0.5f cross-fade, a 5f move
		// and a Sleep(2f), until Camera_2, which gets a 15f move.
		CameraCrossFade ("Camera_1", "Camera_1-1", 0.5f);
		MoveCamera ("Camera_1-1", "C1-1p2", 5f);
		Sleep (2f);
		CameraCrossFade ("Camera_1-1", "Camera_1-2", 0.5f);
		MoveCamera ("Camera_1-2", "C1-2p2", 5f);
		Sleep (2f);
		CameraCrossFade ("Camera_1-2", "Camera_2", 0.5f);
		MoveCamera ("Camera_2", "C2p2", 15f);
		// No Sleep comes between the Camera_2 move and these four subtitles. Their first arguments
		// are 1, 5, 1, 1 and their IDs run from 14513 to 14516.
		ShowSubtitleMacro (1, 14513);
		ShowSubtitleMacro (5, 14514);
		ShowSubtitleMacro (1, 14515);
		ShowSubtitleMacro (1, 14516);
		// Role_1's expression is set to (918, 922) before the group teleport. It stays in place
		// until Role_1's next expression calls.
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		// All six actors are moved to their next points before Camera_3 is enabled. The point
		// suffix belongs to each actor's own sequence, so the numbers do not line up across
		// actors; Role_3 later goes to R3p3 while the others go to p4 points.
		CharacterTeleport ("Role_1", "R1p2");
		CharacterTeleport ("Role_2", "R2p2");
		CharacterTeleport ("Role_3", "R3p2");
		CharacterTeleport ("Role_4", "R4p2");
		CharacterTeleport ("Role_5", "R5p2");
		StoryObject_Teleport ("Role_6", "R6p2");
		CameraEnable ("Camera_3");
		// The look-at point is set between CameraEnable and MoveCamera. Most later shots repeat
		// this three-step order; some leave out the look-at step, and Camera_7 gets only
		// CameraEnable.
		CameraStartToLookAtPoint ("Camera_3", "C3T1");
		MoveCamera ("Camera_3", "C3p2", 10f);
		Character_TurnHead ("Role_5", 0);
		// Every queued animation in this method is given as two numbers, here 399 then 1. Role_5's
		// head is set to mode 0 first, as Role_2 and Role_3 are before their own queued animations
		// further on.
		Character_PlayAnimation_Queued_Macro ("Role_5", 399, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 902, 901, 1f);
		ShowSubtitleMacro (5, 14517);
		// Role_5 turns to 320f with a 1f time. The other four actors are then pointed at Role_5
		// before Role_5's next line.
		CharacterRotateToAngle ("Role_5", 320f, 1f);
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		Character_Look_Character ("Role_4", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		// This four-argument form adds two floats after the head mode (0.4f and 4f here). The same
		// form returns later with other values, such as 1.3f and 3f, or 1f and 4f.
		Character_TurnHead ("Role_5", 4, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro ("Role_5", 55, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 902, 953, 1f);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3f);
		ShowSubtitleMacro (5, 14518);
		// After a spoken line, Character_PlayExpression_Macro repeats the second numbers of the Up
		// and Down calls before it. Up_Queued(902, 953) and Down_Queued(905, 904) end on 953 and
		// 904. Editing one of those calls without this one leaves the pair disagreeing.
		Character_PlayExpression_Macro ("Role_5", 953, 904);
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		// This macro form takes an integer, 5, after the angle and the time. Only one other call
		// in the method uses it: Role_2 with 110f, 0.6f, 5.
		CharacterRotateToAngleMacro ("Role_1", 10f, 0.5f, 5);
		Character_PlayAnimation_Queued_Macro ("Role_1", 58, 1);
		// The non-queued Character_PlayExpression_Up takes a single number. The Macro after the
		// subtitle takes 924 directly from it and 925 from the Down_Queued call.
		Character_PlayExpression_Up ("Role_1", 924);
		Character_PlayExpression_Down_Queued ("Role_1", 926, 925, 3f);
		ShowSubtitleMacro (1, 14519);
		Character_PlayExpression_Macro ("Role_1", 924, 925);
		Character_Look_Character ("Role_3", "Role_2");
		Character_Look_Character ("Role_4", "Role_2");
		StoryObject_Look_Character ("Role_6", "Role_2");
		Character_TurnHead ("Role_2", 0);
		Character_PlayAnimation_Queued_Macro ("Role_2", 113, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 2f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		// The subtitle role number, 2, matches the Role_2 whose head, animation and expressions
		// were just set. Role_5's expression below is issued after this subtitle but before the
		// wait on Role_2.
		ShowSubtitleMacro (2, 14520);
		Character_PlayExpression_Up_Queued ("Role_5", 902, 901, 1f);
		// Waits on animation 113, the same number queued for Role_2 above. The head turns and the
		// Role_3 and Role_6 animations below are issued only after this call returns.
		WaitCharacterAnimationStop ("Role_2", 113);
		Character_TurnHead ("Role_2", 4, 1.3f, 3f);
		Character_TurnHead ("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Up ("Role_3", 903);
		Character_PlayAnimation_Queued_Macro ("Role_3", 10, 11);
		StoryObject_TurnHead ("Role_6", 0);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3006, 3007);
		Character_PlayAnimation_Queued_Macro ("Role_2", 56, 2);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14521);
		// Role_2 speaks twice in a row. The second Down_Queued ends on 913, and that value, not
		// 904, is what the following Macro (901, 913) carries.
		Character_PlayExpression_Down_Queued ("Role_2", 914, 913, 3f);
		ShowSubtitleMacro (2, 14522);
		Character_PlayExpression_Macro ("Role_2", 901, 913);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3002, 3007);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_5", 0);
		// Camera_3 gets a second MoveCamera, to C3p3, without a new CameraEnable, so this shot
		// stays on the camera last switched to.
		MoveCamera ("Camera_3", "C3p3", 10f);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 954, 904, 1f);
		Character_PlayExpression_Up_Queued ("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_5", 954, 904, 1f);
		Sleep (1f);
		Character_TurnHead ("Role_2", 0);
		// Role_1, Role_2 and Role_5 start moving to their p3 points with the same (5, 0.5f, 1)
		// arguments. After Sleep(1f), Role_4 follows with the same values; Role_3 does not move.
		// No WaitCharacterMove follows any of these moves.
		CharacterMove ("Role_1", "R1p3", 5, 0.5f, 1);
		CharacterMove ("Role_2", "R2p3", 5, 0.5f, 1);
		CharacterMove ("Role_5", "R5p3", 5, 0.5f, 1);
		Sleep (1f);
		Character_TurnHead ("Role_3", 0);
		Character_PlayAnimation_Queued_Macro ("Role_3", 12, 1);
		Character_TurnHead ("Role_4", 0);
		CharacterMove ("Role_4", "R4p3", 5, 0.5f, 1);
		Sleep (0.5f);
		Character_PlayAnimation_Queued_Macro ("Role_3", 69, 1);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 901, 1f);
		// A non-queued Character_PlayExpression_Down with one number, 944. The Down_Queued before
		// the next subtitle returns to the same 944.
		Character_PlayExpression_Down ("Role_3", 944);
		ShowSubtitleMacro (3, 14523);
		Character_PlayExpression_Down_Queued ("Role_3", 944, 904, 3f);
		ShowSubtitleMacro (3, 14524);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		// Heads are turned before the look-at calls below, which all target Role_3. Role_1 and
		// Role_2 use mode 4 with 1f, 4f; Role_4 and Role_5 use mode 3 with 0.4f, 4f.
		Character_TurnHead ("Role_1", 4, 1f, 4f);
		Character_TurnHead ("Role_2", 4, 1f, 4f);
		Character_TurnHead ("Role_4", 3, 0.4f, 4f);
		Character_TurnHead ("Role_5", 3, 0.4f, 4f);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		ShowSubtitleMacro (2, 14525);
		Character_Look_Character ("Role_1", "Role_3");
		Character_Look_Character ("Role_2", "Role_3");
		Character_Look_Character ("Role_4", "Role_3");
		Character_Look_Character ("Role_5", "Role_3");
		StoryObject_Look_Character ("Role_6", "Role_3");
		// With a time of 0f, Role_1, Role_2, Role_4 and Role_5 are faced toward Role_3. The same
		// four calls are issued again after Role_2's later teleport to R2p4-1.
		CharacterRotateToCharacter ("Role_1", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_2", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_4", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_5", "Role_3", 0f);
		CameraEnable ("Camera_6-1");
		CameraStartToLookAtPoint ("Camera_6-1", "C6-1T1");
		MoveCamera ("Camera_6-1", "C6-1p2", 10f);
		Character_PlayAnimation_Queued_Macro ("Role_3", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14526);
		// Role_3's gaze changes between its own lines, from Role_4 to Role_2, while one
		// Down_Queued(905, 904, 3f) is repeated before each subtitle.
		Character_Look_Character ("Role_3", "Role_4");
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14527);
		StoryObject_TurnHead ("Role_6", 0);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3005, 3007);
		Character_Look_Character ("Role_3", "Role_2");
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14528);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14529);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		// Camera_7 is enabled with neither a look-at point nor a MoveCamera, unlike the shots on
		// either side of it.
		CameraEnable ("Camera_7");
		Character_PlayExpression_Down_Queued ("Role_1", 944, 904, 1f);
		// Role_4's animation is set directly with CharacterPlayAnimation rather than queued. The
		// same direct form is used at the start and in both scene resets.
		CharacterPlayAnimation ("Role_4", 2);
		Character_PlayExpression_Macro ("Role_4", 942, 944);
		ShowSubtitleMacro (4, 14530);
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_TurnHead ("Role_6", 0);
		// The group is repositioned with no fade: all six actors are teleported before Camera_9 is
		// enabled a few calls further down. Role_4's queued animation, an expression and a head
		// turn are issued in between.
		CharacterTeleport ("Role_1", "R1p4");
		CharacterTeleport ("Role_2", "R2p4");
		CharacterTeleport ("Role_3", "R3p3");
		CharacterTeleport ("Role_4", "R4p4");
		CharacterTeleport ("Role_5", "R5p4");
		StoryObject_Teleport ("Role_6", "R6p3");
		Character_PlayAnimation_Queued_Macro ("Role_4", 13, 14);
		Character_PlayExpression_Macro ("Role_4", 936, 937);
		Character_TurnHead ("Role_1", 0);
		CameraEnable ("Camera_9");
		CameraStartToLookAtPoint ("Camera_9", "C9T1");
		MoveCamera ("Camera_9", "C9p2", 10f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 66, 67);
		Character_PlayExpression_Up_Queued ("Role_1", 903, 901, 3f);
		ShowSubtitleMacro (1, 14531);
		Character_PlayExpression_Down_Queued ("Role_1", 955, 904, 3f);
		ShowSubtitleMacro (1, 14532);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro ("Role_1", 68, 1);
		StoryObject_Look_Character ("Role_6", "Role_2");
		// Role_2 moves to R2p4-1 for the Camera_10 shot and is teleported back to R2p4 once that
		// shot's dialogue ends. Role_3 makes the same kind of round trip via R3p3-1.
		CharacterTeleport ("Role_2", "R2p4-1");
		CharacterRotateToCharacter ("Role_1", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_2", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_4", "Role_3", 0f);
		CharacterRotateToCharacter ("Role_5", "Role_3", 0f);
		CameraEnable ("Camera_10");
		CameraStartToLookAtPoint ("Camera_10", "C10T1");
		MoveCamera ("Camera_10", "C10p2", 10f);
		Character_Look_Character ("Role_3", "Role_2");
		Character_PlayExpression_Up_Queued ("Role_3", 902, 901, 1f);
		Character_TurnHead ("Role_2", 2, 0.2f, 4f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 13, 14);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3008, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 3f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14533);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14534);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14535);
		StoryObject_Look_Character ("Role_6", "Role_3");
		Character_Look_Character ("Role_2", "Role_3");
		Character_PlayAnimation_Queued_Macro ("Role_2", 15, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14536);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		// The second number of a queued pair is not always 1: here Role_3 gets (209, 2), and other
		// calls use pairs such as (10, 11) or (13, 14).
		Character_PlayAnimation_Queued_Macro ("Role_3", 209, 2);
		Character_PlayExpression_Up_Queued ("Role_3", 908, 907, 2f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14537);
		Character_PlayExpression_Macro ("Role_3", 907, 904);
		// Role_2 returns to R2p4 and Role_3 moves to R3p3-1 before Camera_11-1 is enabled. Of the
		// Role_ actors, only these two are moved here.
		CharacterTeleport ("Role_2", "R2p4");
		CharacterTeleport ("Role_3", "R3p3-1");
		CameraEnable ("Camera_11-1");
		CameraStartToLookAtPoint ("Camera_11-1", "C11-1T1");
		MoveCamera ("Camera_11-1", "C11-1p2", 10f);
		Character_Look_Character ("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro ("Role_1", 13, 14);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 918, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3f);
		ShowSubtitleMacro (1, 14538);
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_PlayExpression_Up_Queued ("Role_3", 902, 901, 1f);
		ShowSubtitleMacro (3, 14539);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3f);
		ShowSubtitleMacro (1, 14540);
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		// Role_3's expression pair changes to (934, 937), and the Macro after the subtitle
		// restates those same second numbers.
		Character_PlayExpression_Up_Queued ("Role_3", 902, 934, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 938, 937, 3f);
		ShowSubtitleMacro (3, 14541);
		Character_PlayExpression_Macro ("Role_3", 934, 937);
		Character_PlayExpression_Up_Queued ("Role_1", 919, 918, 2f);
		Character_PlayExpression_Down_Queued ("Role_1", 955, 904, 1f);
		// Sleep(1f) matches the 1f passed to the Down_Queued call above. The next Down_Queued uses
		// 3f and leads into a subtitle. This 1f call, Sleep(1f), 3f call pattern appears several
		// more times in the method.
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14542);
		Character_PlayAnimation_Queued_Macro ("Role_1", 15, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14543);
		Character_PlayExpression_Macro ("Role_1", 918, 904);
		StoryObject_Look_Character ("Role_6", "Role_3");
		CameraEnable ("Camera_11-2");
		CameraStartToLookAtPoint ("Camera_11-2", "C11-2T1");
		MoveCamera ("Camera_11-2", "C11-2p2", 10f);
		Character_TurnHead ("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 935, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 954, 937, 1f);
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_3", 938, 937, 3f);
		ShowSubtitleMacro (3, 14544);
		Character_PlayExpression_Macro ("Role_3", 935, 937);
		// Camera_11 follows Camera_11-1 and Camera_11-2, but is moved with no look-at point set.
		CameraEnable ("Camera_11");
		MoveCamera ("Camera_11", "C11p2", 10f);
		Character_Look_Character ("Role_5", "Role_1");
		Character_Look_Character ("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_5", 70, 71);
		Character_PlayExpression_Up ("Role_5", 918);
		Character_PlayExpression_Down_Queued ("Role_5", 923, 922, 3f);
		ShowSubtitleMacro (5, 14545);
		Character_PlayExpression_Up_Queued ("Role_5", 912, 911, 3f);
		Character_PlayExpression_Down_Queued ("Role_5", 914, 913, 3f);
		ShowSubtitleMacro (5, 14546);
		Character_PlayExpression_Macro ("Role_5", 911, 913);
		Character_PlayAnimation_Queued_Macro ("Role_5", 72, 1);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 934, 3f);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		Character_TurnHead ("Role_1", 0);
		// Only Role_4 moves here, to R4p4-1, before Camera_12 is enabled.
		CharacterTeleport ("Role_4", "R4p4-1");
		CameraEnable ("Camera_12");
		CameraStartToLookAtPoint ("Camera_12", "C12T1");
		MoveCamera ("Camera_12", "C12p2", 10f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 912, 911, 2f);
		Character_PlayExpression_Down_Queued ("Role_1", 917, 913, 2f);
		ShowSubtitleMacro (1, 14547);
		Character_PlayExpression_Up_Queued ("Role_5", 902, 907, 3f);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 907, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3f);
		ShowSubtitleMacro (1, 14548);
		Character_PlayExpression_Macro ("Role_1", 907, 913);
		// All three rotations pass 0f as the time. Right after them, Role_1 and Role_5 are set to
		// look at each other.
		CharacterRotateToAngle ("Role_1", 100f, 0f);
		CharacterRotateToAngle ("Role_5", 150f, 0f);
		CharacterRotateToAngle ("Role_3", 10f, 0f);
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_5", "Role_1");
		Character_TurnHead ("Role_3", 3, 0.4f, 6f);
		// The cut from Camera_12 to Camera_12-1 is a 0.5f cross-fade, the same value used in the
		// opening chain.
		CameraCrossFade ("Camera_12", "Camera_12-1", 0.5f);
		MoveCamera ("Camera_12-1", "C12-1p2", 10f);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 56, 1);
		// Sleep(1f) separates Role_1's queued animation from Role_5's, and Sleep(2f) follows
		// before the fade. No subtitle is shown in this stretch.
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_5", 914, 913, 3f);
		Character_PlayAnimation_Queued_Macro ("Role_5", 10, 11);
		Character_TurnHead ("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Macro ("Role_3", 935, 937);
		Sleep (2f);
		// Opens the first scene reset with CameraFadeTo(1f, 1f) and Sleep(1f). All heads are set
		// to mode 0, every actor is teleported, animations are set directly, and Camera_13 is
		// enabled before CameraFadeTo(0f, 1f) and Sleep(1f) close the reset.
		CameraFadeTo (1f, 1f);
		Sleep (1f);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_2", 0);
		Character_TurnHead ("Role_3", 0);
		Character_TurnHead ("Role_4", 0);
		Character_TurnHead ("Role_5", 0);
		StoryObject_TurnHead ("Role_6", 0);
		CharacterTeleport ("Role_1", "R1p5");
		CharacterTeleport ("Role_2", "R2p5");
		CharacterTeleport ("Role_3", "R3p4");
		CharacterTeleport ("Role_4", "R4p5");
		CharacterTeleport ("Role_5", "R5p5");
		StoryObject_Teleport ("Role_6", "R6p4");
		// Role_4 is set to 14 while the other characters get 32. Role_4 keeps 14 through the next
		// reset as well.
		CharacterPlayAnimation ("Role_1", 32);
		CharacterPlayAnimation ("Role_2", 32);
		CharacterPlayAnimation ("Role_3", 32);
		CharacterPlayAnimation ("Role_4", 14);
		CharacterPlayAnimation ("Role_5", 32);
		StoryObject_PlayAnim ("Role_6", 1);
		Character_PlayExpression_Macro ("Role_4", 936, 937);
		Character_TurnHead ("Role_2", 2, 1.45f, 6f);
		// The only full-screen subtitle. ID 14549 sits in the numbered run between 14548 and
		// 14550. It is issued between the fade out and the fade back in, before Camera_13 is
		// enabled.
		ShowFullScreenSubtitleMacro (14549, 2, 2);
		CameraEnable ("Camera_13");
		MoveCamera ("Camera_13", "C13p2", 10f);
		CameraFadeTo (0f, 1f);
		Sleep (1f);
		// The second Story_Music call comes after the fade back in has been issued and its
		// Sleep(1f) has run.
		Story_Music (3, 3, 2, 0, 0f, 1f);
		Character_PlayExpression_Up_Queued ("Role_2", 919, 918, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 955, 904, 1f);
		Sleep (1f);
		ShowSubtitleMacro (2, 14550);
		ShowSubtitleMacro (2, 14551);
		Character_PlayExpression_Up_Queued ("Role_2", 953, 901, 3f);
		ShowSubtitleMacro (2, 14552);
		// Opens the second reset. Role_1 to Role_4 and Role_6 are teleported, but Role_5 is not;
		// Role_5 only has its animation set to 32.
		CameraFadeTo (1f, 1f);
		Sleep (1f);
		Character_TurnHead ("Role_2", 0);
		CharacterTeleport ("Role_1", "R1p7");
		CharacterTeleport ("Role_2", "R2p7");
		CharacterTeleport ("Role_3", "R3p6");
		CharacterTeleport ("Role_4", "R4p7");
		StoryObject_Teleport ("Role_6", "R6p5");
		CharacterPlayAnimation ("Role_1", 1);
		CharacterPlayAnimation ("Role_2", 1);
		CharacterPlayAnimation ("Role_3", 1);
		CharacterPlayAnimation ("Role_4", 14);
		CharacterPlayAnimation ("Role_5", 32);
		StoryObject_PlayAnim ("Role_6", 1);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_PlayExpression_Macro ("Role_4", 934, 937);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		Character_TurnHead ("Role_5", 2);
		Character_TurnHead ("Role_4", 2);
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_2");
		StoryObject_Look_Character ("Role_6", "Role_1");
		CameraEnable ("Camera_14");
		MoveCamera ("Camera_14", "C14p2", 10f);
		CameraFadeTo (0f, 1f);
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14553);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		StoryObject_Look_Character ("Role_6", "Role_2");
		// Sleeps separate a run of reactions (Role_2, Role_3, Role_2) with no subtitles. Before
		// each reaction, Role_6 and some of the characters are pointed at whoever acts next.
		Character_PlayAnimation_Queued_Macro ("Role_2", 50, 1);
		Sleep (2f);
		StoryObject_Look_Character ("Role_6", "Role_3");
		Character_Look_Character ("Role_1", "Role_3");
		Character_Look_Character ("Role_2", "Role_3");
		Character_TurnHead ("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued ("Role_3", 903, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 955, 904, 1f);
		Sleep (1f);
		StoryObject_Look_Character ("Role_6", "Role_2");
		Character_Look_Character ("Role_1", "Role_2");
		Character_TurnHead ("Role_2", 0);
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 3f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 111, 1);
		Sleep (1f);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_PlayExpression_Up ("Role_1", 934);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14554);
		CameraEnable ("Camera_14-1");
		CameraEnable ("Camera_14-1");
		// The look-at point is set before the move, as in the other aimed shots.
		CameraStartToLookAtPoint ("Camera_14-1", "C14-1T1");
		MoveCamera ("Camera_14-1", "C14-1p2", 10f);
		Character_Look_Character ("Role_2", "Role_1");
		Character_PlayExpression_Up_Queued ("Role_2", 902, 901, 1f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 52, 53);
		Character_PlayExpression_Up_Queued ("Role_1", 935, 934, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14555);
		Character_PlayExpression_Macro ("Role_1", 934, 904);
		// The first of two Play_SoundEffect calls in the method, issued right after Role_1's
		// subtitle and Macro. The other is 6519, near the end.
		Play_SoundEffect (6540, 1);
		StoryObject_Look_Character ("Role_6", "Role_2");
		Character_Look_Character ("Role_3", "Role_2");
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 955, 904, 1f);
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14556);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3009, 1);
		Character_PlayAnimation_Queued_Macro ("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro ("Role_2", 10, 11);
		Character_PlayExpression_Up_Queued ("Role_2", 935, 934, 3f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14557);
		Character_PlayExpression_Macro ("Role_2", 934, 904);
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_1", 112, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14558);
		// Camera_14-2 is enabled and aimed here, but its MoveCamera is issued only after Role_1's
		// next subtitle.
		CameraEnable ("Camera_14-2");
		CameraStartToLookAtPoint ("Camera_14-2", "C14-2T1");
		Character_TurnHead ("Role_1", 4, 0.4f, 4f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14559);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		// The move is given 3f. The Sleep(2f) and Sleep(1f) below add up to the same 3f before
		// Wait_Camera_Stop on this camera. Role_1's head is set twice in that span, to mode 4 and
		// then to mode 3.
		MoveCamera ("Camera_14-2", "C14-2p2", 3f);
		Character_TurnHead ("Role_1", 4, 1f, 4f);
		Sleep (2f);
		Character_TurnHead ("Role_1", 3, 1f, 4f);
		Sleep (1f);
		// The only Wait_Camera_Stop call. It names Camera_14-2, the camera moved above, so
		// Role_1's animation and subtitle below are issued only after it returns.
		Wait_Camera_Stop ("Camera_14-2");
		Character_PlayAnimation_Queued_Macro ("Role_1", 51, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 906, 904, 1f);
		ShowSubtitleMacro (1, 14560);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		// Role_6 moves to R6p7 and is pointed at Role_5 before Camera_15 is enabled. Role_6 is not
		// pointed at anyone else until after the next group teleport.
		StoryObject_Teleport ("Role_6", "R6p7");
		StoryObject_Look_Character ("Role_6", "Role_5");
		CameraEnable ("Camera_15");
		MoveCamera ("Camera_15", "C15p2", 10f);
		// Two subtitles for role 1 are shown back to back with no expression or animation call
		// between them.
		ShowSubtitleMacro (1, 14561);
		ShowSubtitleMacro (1, 14562);
		Character_TurnHead ("Role_5", 3, 1f, 4f);
		Character_PlayAnimation_Queued_Macro ("Role_5", 33, 32);
		Character_PlayExpression_Down_Queued ("Role_5", 905, 904, 3f);
		ShowSubtitleMacro (5, 14563);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_2", 0);
		Character_TurnHead ("Role_3", 0);
		Character_TurnHead ("Role_4", 0);
		// Role_1 to Role_4 are teleported, and their heads set to mode 0 first. Role_5 keeps its
		// position and gets head mode 2 with 0.4f, 4f.
		CharacterTeleport ("Role_1", "R1p8");
		CharacterTeleport ("Role_2", "R2p8");
		CharacterTeleport ("Role_3", "R3p7");
		CharacterTeleport ("Role_4", "R4p8");
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_PlayExpression_Macro ("Role_4", 935, 937);
		Character_TurnHead ("Role_4", 2);
		Character_TurnHead ("Role_5", 2, 0.4f, 4f);
		Character_Look_Character ("Role_1", "Role_5");
		// Role_1's move and C16T2's StoryObject_Move_PlayAnim are both started before Camera_16 is
		// enabled. C16T2 is later teleported to C16T2p3 and then back to C16T2p2 between lines of
		// dialogue.
		CharacterMove ("Role_1", "R1p9", 5, 0.5f, 1);
		StoryObject_Move_PlayAnim ("C16T2", "C16T2p2", 1, 1.5f);
		CameraEnable ("Camera_16");
		CameraStartToLookAtPoint ("Camera_16", "C16T1");
		MoveCamera ("Camera_16", "C16p2", 10f);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3f);
		ShowSubtitleMacro (1, 14564);
		Character_PlayExpression_Macro ("Role_1", 901, 913);
		StoryObject_Teleport ("C16T2", "C16T2p3");
		Character_PlayExpression_Up_Queued ("Role_5", 908, 907, 2f);
		Character_PlayExpression_Down_Queued ("Role_5", 914, 913, 3f);
		ShowSubtitleMacro (5, 14565);
		Character_PlayExpression_Macro ("Role_5", 907, 913);
		Character_PlayExpression_Down ("Role_1", 944);
		ShowSubtitleMacro (1, 14566);
		Character_PlayExpression_Macro ("Role_1", 901, 944);
		Character_TurnHead ("Role_5", 3, 1f, 4f);
		Character_PlayExpression_Down_Queued ("Role_5", 914, 913, 3f);
		ShowSubtitleMacro (5, 14567);
		Character_PlayExpression_Macro ("Role_5", 907, 913);
		Character_PlayAnimation_Queued_Macro ("Role_2", 12, 1);
		StoryObject_Teleport ("C16T2", "C16T2p2");
		Character_PlayExpression_Up_Queued ("Role_1", 902, 942, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 904, 3f);
		ShowSubtitleMacro (1, 14568);
		Character_PlayExpression_Macro ("Role_1", 942, 904);
		CameraEnable ("Camera_17");
		CameraStartToLookAtPoint ("Camera_17", "C17T1");
		MoveCamera ("Camera_17", "C17p2", 10f);
		Character_PlayAnimation_Queued_Macro ("Role_3", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_3", 908, 907, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 915, 913, 3f);
		ShowSubtitleMacro (3, 14569);
		Character_PlayExpression_Macro ("Role_3", 907, 913);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3004, 1);
		Character_PlayAnimation_Queued_Macro ("Role_2", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 912, 911, 3f);
		Character_PlayExpression_Down_Queued ("Role_2", 917, 913, 3f);
		ShowSubtitleMacro (2, 14570);
		Character_PlayAnimation_Queued_Macro ("Role_2", 69, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 914, 913, 3f);
		ShowSubtitleMacro (2, 14571);
		Character_PlayExpression_Macro ("Role_2", 911, 913);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_5", 918, 922);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_5", 0);
		// Role_5 is set straight to animation 1 and rotated to 10f with a 0f time before moving.
		CharacterPlayAnimation ("Role_5", 1);
		CharacterTeleport ("Role_1", "R1p9-1");
		CharacterRotateToAngle ("Role_5", 10f, 0f);
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_3", "Role_5");
		CameraEnable ("Camera_18");
		CameraStartToLookAtPoint ("Camera_18", "C18T1");
		MoveCamera ("Camera_18", "C18p2", 10f);
		// This CharacterMove passes 6 and 1f where the other moves pass 5 and 0.5f. The last
		// argument, 1, is the same in every CharacterMove call in the method.
		CharacterMove ("Role_5", "R5p5-1", 6, 1f, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 923, 922, 3f);
		ShowSubtitleMacro (5, 14572);
		Character_PlayExpression_Down_Queued ("Role_5", 923, 922, 3f);
		ShowSubtitleMacro (5, 14573);
		Character_PlayExpression_Macro ("Role_5", 918, 922);
		Character_Look_Character ("Role_1", "Role_3");
		Character_Look_Character ("Role_5", "Role_3");
		Character_PlayAnimation_Queued_Macro ("Role_3", 112, 1);
		Character_PlayExpression_Up_Queued ("Role_3", 908, 907, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 915, 913, 3f);
		ShowSubtitleMacro (3, 14574);
		Character_PlayExpression_Macro ("Role_3", 907, 913);
		Character_Look_Character ("Role_1", "Role_2");
		Character_Look_Character ("Role_5", "Role_2");
		Character_PlayExpression_Up ("Role_2", 912);
		Character_PlayExpression_Down_Queued ("Role_2", 914, 913, 3f);
		ShowSubtitleMacro (2, 14575);
		Character_PlayAnimation_Queued_Macro ("Role_2", 110, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 917, 913, 3f);
		ShowSubtitleMacro (2, 14576);
		Character_PlayExpression_Macro ("Role_2", 911, 913);
		Character_PlayAnimation_Queued_Macro ("Role_3", 110, 2);
		Character_Look_Character ("Role_1", "Role_5");
		Character_TurnHead ("Role_5", 0);
		Character_PlayAnimation_Queued_Macro ("Role_5", 70, 71);
		Character_PlayExpression_Down_Queued ("Role_5", 926, 925, 3f);
		ShowSubtitleMacro (5, 14577);
		Character_PlayExpression_Macro ("Role_5", 918, 925);
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_TurnHead ("Role_1", 0);
		Character_PlayAnimation_Queued_Macro ("Role_1", 57, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14578);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14579);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_TurnHead ("Role_5", 4);
		Character_PlayAnimation_Queued_Macro ("Role_5", 72, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 919, 918, 3f);
		ShowSubtitleMacro (5, 14580);
		Character_TurnHead ("Role_1", 0);
		Character_TurnHead ("Role_3", 0);
		Character_TurnHead ("Role_5", 0);
		// Role_4 is turned with a 0f time before the Camera_19 shot. It is later turned to 240f
		// and 200f the same way before its own lines.
		CharacterRotateToAngle ("Role_4", 220f, 0f);
		CharacterTeleport ("Role_2", "R2p8-1");
		CharacterTeleport ("Role_3", "R3p8");
		StoryObject_Teleport ("Role_6", "R6p8");
		CameraEnable ("Camera_19");
		CameraStartToLookAtPoint ("Camera_19", "C19T1");
		MoveCamera ("Camera_19", "C19p2", 10f);
		Character_PlayExpression_Up_Queued ("Role_2", 902, 901, 1f);
		Character_Look_Character ("Role_2", "Role_4");
		// This subtitle passes role number 4, though the calls just before it act on Role_2.
		ShowSubtitleMacro (4, 14581);
		Character_PlayAnimation_Queued_Macro ("Role_2", 13, 14);
		CharacterRotateToAngle ("Role_2", 85f, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14582);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_Look_Character ("Role_4", "Role_2");
		Character_PlayAnimation_Queued_Macro ("Role_4", 15, 1);
		Character_PlayExpression_Up_Queued ("Role_4", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_4", 944, 904, 1f);
		ShowSubtitleMacro (4, 14583);
		Character_PlayExpression_Up_Queued ("Role_2", 902, 920, 3f);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14584);
		Character_PlayExpression_Down_Queued ("Role_2", 933, 932, 3f);
		ShowSubtitleMacro (2, 14585);
		Character_PlayExpression_Macro ("Role_2", 920, 932);
		CharacterRotateToAngle ("Role_4", 240f, 0f);
		CharacterRotateToAngle ("Role_2", 45f, 0f);
		CameraEnable ("Camera_20");
		CameraStartToLookAtPoint ("Camera_20", "C20T1");
		MoveCamera ("Camera_20", "C20p2", 10f);
		Character_PlayExpression_Up_Queued ("Role_4", 902, 901, 2f);
		Character_PlayExpression_Down_Queued ("Role_4", 944, 904, 1f);
		ShowSubtitleMacro (4, 14586);
		Character_PlayAnimation_Queued_Macro ("Role_4", 102, 1);
		Character_PlayExpression_Up_Queued ("Role_4", 952, 934, 3f);
		Character_PlayExpression_Down_Queued ("Role_4", 938, 937, 3f);
		ShowSubtitleMacro (4, 14587);
		Character_TurnHead ("Role_4", 2);
		Character_PlayAnimation_Queued_Macro ("Role_4", 13, 14);
		// The only BackWaitAnyKey call. It sits between Role_4's queued (13, 14) animation and
		// Role_4's next expression and subtitle, which are issued only after it returns.
		BackWaitAnyKey ();
		Character_PlayExpression_Up ("Role_4", 935);
		Character_PlayExpression_Down_Queued ("Role_4", 938, 937, 3f);
		ShowSubtitleMacro (4, 14588);
		Character_PlayExpression_Macro ("Role_4", 935, 937);
		Character_PlayExpression_Macro ("Role_2", 920, 922);
		Character_Look_Character ("Role_3", "Role_4");
		CharacterTeleport ("Role_1", "R1p10");
		CharacterTeleport ("Role_5", "R5p6");
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		// Camera_21 is enabled and aimed, but its MoveCamera, given 8f, comes only after Role_1's
		// subtitle and after the Role_1 and Role_5 moves have been started.
		CameraEnable ("Camera_21");
		CameraStartToLookAtPoint ("Camera_21", "C21T1");
		Character_Look_Character ("Role_1", "Role_4");
		Character_Look_Character ("Role_5", "Role_4");
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3019, 3020);
		Character_PlayAnimation_Queued_Macro ("Role_2", 15, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14589);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		Character_PlayExpression_Macro ("Role_4", 934, 937);
		CharacterMove ("Role_1", "R1p11", 5, 0.5f, 1);
		CharacterMove ("Role_5", "R5p7", 5, 0.5f, 1);
		MoveCamera ("Camera_21", "C21p2", 8f);
		CharacterRotateToAngleMacro ("Role_2", 110f, 0.6f, 5);
		Character_PlayExpression_Up_Queued ("Role_1", 919, 918, 2f);
		ShowSubtitleMacro (1, 14590);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3f);
		ShowSubtitleMacro (1, 14591);
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro ("Role_4", 15, 1);
		// Repeats the character and destination of the CharacterMove calls above: Role_1 to R1p11
		// and Role_5 to R5p7. Two subtitles and a rotation are issued before these waits, and the
		// calls on Role_5 below run only after both waits return.
		WaitCharacterMove ("Role_1", "R1p11");
		WaitCharacterMove ("Role_5", "R5p7");
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_PlayExpression_Up_Queued ("Role_2", 903, 901, 2f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 113, 1);
		Character_PlayAnimation_Queued_Macro ("Role_5", 13, 14);
		Character_Look_Character ("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_5", 923, 922, 3f);
		ShowSubtitleMacro (5, 14592);
		Character_PlayExpression_Macro ("Role_5", 918, 922);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		Character_Look_Character ("Role_1", "Role_5");
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 2f);
		Character_PlayExpression_Down_Queued ("Role_1", 944, 944, 2f);
		Sleep (1f);
		// Role_4's queued animation and its rotation to 200f over 1f are issued together, before
		// the other actors are pointed at Role_4.
		Character_PlayAnimation_Queued_Macro ("Role_4", 79, 80);
		CharacterRotateToAngle ("Role_4", 200f, 1f);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_Look_Character ("Role_5", "Role_4");
		Character_Look_Character ("Role_1", "Role_4");
		StoryObject_Look_Character ("Role_6", "Role_4");
		Character_PlayExpression_Down_Queued ("Role_4", 938, 937, 3f);
		ShowSubtitleMacro (4, 14593);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3021, 1);
		Character_TurnHead ("Role_4", 0);
		Character_PlayExpression_Up ("Role_4", 935);
		Character_PlayExpression_Down_Queued ("Role_4", 938, 937, 3f);
		ShowSubtitleMacro (4, 14594);
		Character_PlayExpression_Macro ("Role_4", 935, 937);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		Character_Look_Character ("Role_1", "Role_2");
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14595);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_TurnHead ("Role_3", 0);
		Character_PlayExpression_Macro ("Role_4", 934, 937);
		Character_PlayAnimation_Queued_Macro ("Role_4", 81, 14);
		Character_PlayExpression_Up ("Role_3", 903);
		Character_PlayAnimation_Queued_Macro ("Role_3", 10, 11);
		Character_Look_Character ("Role_1", "Role_5");
		Character_Look_Character ("Role_2", "Role_5");
		Character_Look_Character ("Role_4", "Role_5");
		StoryObject_Look_Character ("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro ("Role_5", 15, 1);
		Character_PlayExpression_Down_Queued ("Role_5", 923, 922, 3f);
		ShowSubtitleMacro (5, 14596);
		Character_PlayExpression_Macro ("Role_5", 918, 922);
		// All five characters are teleported to their next points before Camera_22, given a 20f
		// move, is enabled. Role_6 stays where it is until its own teleport to R6p9.
		CharacterTeleport ("Role_1", "R1p12");
		CharacterTeleport ("Role_2", "R2p9");
		CharacterTeleport ("Role_3", "R3p9");
		CharacterTeleport ("Role_4", "R4p9");
		CharacterTeleport ("Role_5", "R5p8");
		Character_TurnHead ("Role_5", 0);
		Character_PlayExpression_Macro ("Role_4", 901, 904);
		CameraEnable ("Camera_22");
		MoveCamera ("Camera_22", "C22p2", 20f);
		Character_PlayAnimation_Queued_Macro ("Role_5", 10, 11);
		ShowSubtitleMacro (5, 14597);
		ShowSubtitleMacro (5, 14598);
		Character_PlayAnimation_Queued_Macro ("Role_5", 12, 74);
		Character_PlayAnimation_Queued_Macro ("Role_2", 110, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 912, 911, 3f);
		Character_PlayExpression_Down_Queued ("Role_2", 917, 904, 3f);
		ShowSubtitleMacro (2, 14599);
		Character_PlayAnimation_Queued_Macro ("Role_5", 75, 1);
		Character_PlayExpression_Up_Queued ("Role_2", 902, 907, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 914, 913, 3f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 56, 1);
		ShowSubtitleMacro (2, 14600);
		Character_PlayExpression_Macro ("Role_2", 907, 913);
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		Character_TurnHead ("Role_1", 0);
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		StoryObject_Look_Character ("Role_6", "Role_1");
		StoryObject_Teleport ("Role_6", "R6p9");
		CameraEnable ("Camera_23");
		CameraStartToLookAtPoint ("Camera_23", "C23T1");
		// Camera_23 is given 30f, the largest MoveCamera value in the method.
		MoveCamera ("Camera_23", "C23p2", 30f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 69, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 907, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 954, 913, 1f);
		Sleep (1f);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3014, 3015);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3f);
		ShowSubtitleMacro (1, 14601);
		Character_PlayAnimation_Queued_Macro ("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 914, 913, 3f);
		ShowSubtitleMacro (1, 14602);
		Character_PlayExpression_Macro ("Role_1", 907, 913);
		Character_PlayAnimation_Queued_Macro ("Role_5", 112, 1);
		Character_PlayExpression_Up_Queued ("Role_5", 908, 907, 2f);
		ShowSubtitleMacro (5, 14603);
		// Role_3's subtitle comes straight after Role_5's, with no Role_3 calls before it.
		// Role_3's expressions are queued only for the lines after the look-at calls below.
		ShowSubtitleMacro (3, 14604);
		Character_Look_Character ("Role_1", "Role_3");
		Character_Look_Character ("Role_2", "Role_3");
		Character_Look_Character ("Role_4", "Role_3");
		Character_Look_Character ("Role_5", "Role_3");
		StoryObject_Look_Character ("Role_6", "Role_3");
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3016, 1);
		Character_PlayExpression_Macro ("Role_5", 907, 904);
		Character_PlayAnimation_Queued_Macro ("Role_3", 12, 2);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 921, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14605);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14606);
		Character_PlayExpression_Macro ("Role_3", 921, 904);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_1", 57, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 918, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 904, 3f);
		ShowSubtitleMacro (1, 14607);
		Character_PlayExpression_Macro ("Role_1", 918, 904);
		StoryObject_Look_Character ("Role_6", "Role_3");
		CameraEnable ("Camera_24");
		MoveCamera ("Camera_24", "C24p2", 10f);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 953, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14608);
		Character_PlayAnimation_Queued_Macro ("Role_3", 209, 1);
		Character_PlayExpression_Up_Queued ("Role_3", 908, 907, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14609);
		Character_PlayAnimation_Queued_Macro ("Role_3", 97, 2);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14610);
		Character_PlayExpression_Macro ("Role_3", 907, 904);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayExpression_Macro ("Role_5", 901, 904);
		// Only Role_1 is faced toward Role_3 here. The other actors' last facing calls stay as
		// they were.
		CharacterRotateToCharacter ("Role_1", "Role_3", 0f);
		CameraEnable ("Camera_25");
		MoveCamera ("Camera_25", "C25p2", 10f);
		Character_PlayExpression_Up_Queued ("Role_1", 942, 921, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 944, 3f);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3006, 3007);
		ShowSubtitleMacro (1, 14611);
		Character_PlayAnimation_Queued_Macro ("Role_1", 97, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14612);
		Character_PlayExpression_Macro ("Role_1", 921, 904);
		Character_TurnHead ("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued ("Role_3", 953, 901, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14613);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_1", 13, 14);
		Character_PlayExpression_Up_Queued ("Role_1", 919, 918, 3f);
		Character_PlayExpression_Down_Queued ("Role_1", 955, 904, 3f);
		Sleep (1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14614);
		Character_PlayExpression_Macro ("Role_1", 918, 904);
		StoryObject_Look_Character ("Role_6", "Role_3");
		CameraEnable ("Camera_26");
		CameraStartToLookAtPoint ("Camera_26", "C26T1");
		MoveCamera ("Camera_26", "C26p2", 10f);
		Character_PlayExpression_Up_Queued ("Role_3", 935, 934, 3f);
		Character_PlayExpression_Down_Queued ("Role_3", 938, 937, 3f);
		ShowSubtitleMacro (3, 14615);
		Character_PlayExpression_Macro ("Role_3", 934, 937);
		Character_PlayAnimation_Queued_Macro ("Role_1", 15, 1);
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14616);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		Character_TurnHead ("Role_3", 0);
		Character_PlayAnimation_Queued_Macro ("Role_3", 66, 67);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 952, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 14617);
		// Role_1's Up expression, 920, is set during Role_3's lines. Role_1's Macro after its next
		// subtitle keeps 920 as its first number.
		Character_PlayExpression_Up ("Role_1", 920);
		Character_PlayExpression_Up ("Role_3", 903);
		Character_PlayExpression_Down_Queued ("Role_3", 914, 913, 3f);
		ShowSubtitleMacro (3, 14618);
		Character_PlayExpression_Macro ("Role_3", 903, 913);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_1", 70, 71);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3f);
		ShowSubtitleMacro (1, 14619);
		Character_PlayExpression_Macro ("Role_1", 920, 922);
		StoryObject_Look_Character ("Role_6", "Role_3");
		Character_Look_Character ("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro ("Role_3", 68, 2);
		Character_PlayExpression_Up_Queued ("Role_3", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 944, 904, 3f);
		ShowSubtitleMacro (3, 14620);
		Character_PlayExpression_Up_Queued ("Role_3", 935, 934, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 938, 937, 3f);
		ShowSubtitleMacro (3, 14621);
		Character_PlayExpression_Macro ("Role_3", 934, 937);
		StoryObject_Look_Character ("Role_6", "Role_2");
		Character_Look_Character ("Role_3", "Role_1");
		Character_Look_Character ("Role_4", "Role_2");
		Character_Look_Character ("Role_5", "Role_2");
		CameraEnable ("Camera_27");
		MoveCamera ("Camera_27", "C27p2", 20f);
		Character_PlayExpression_Up_Queued ("Role_2", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_2", 954, 904, 1f);
		Sleep (1f);
		Character_PlayAnimation_Queued_Macro ("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3005, 3007);
		ShowSubtitleMacro (2, 14622);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_Look_Character ("Role_4", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		Character_Look_Character ("Role_1", "Role_2");
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayAnimation_Queued_Macro ("Role_1", 72, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14623);
		Character_PlayAnimation_Queued_Macro ("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 14624);
		CameraEnable ("Camera_27");
		// The second Play_SoundEffect call, issued after the second CameraEnable of Camera_27 and
		// before Role_6's queued animation.
		Play_SoundEffect (6519, 1);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3008, 1);
		Character_Look_Character ("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued ("Role_2", 905, 904, 3f);
		ShowSubtitleMacro (2, 14625);
		Character_PlayExpression_Macro ("Role_2", 901, 904);
		// The last fade uses the same CameraFadeTo(1f, 1f) and Sleep(1f) pair as the resets, but
		// no fade back in follows. BackToExplore is the last call.
		CameraFadeTo (1f, 1f);
		Sleep (1f);
		BackToExplore ();
	}
}
