/// <summary>
/// Plays a longer night dialogue as one fixed run of M_StoryBase calls. It switches the previous
/// music off and enables four characters and two story objects while CameraFadeTo(1f, 0f) holds,
/// then fades in under a Camera_1 move. Lines play as subtitle IDs wrapped in expression and
/// animation calls. The shot is switched among Camera_2 to Camera_9 and Camera_8-1, with Camera_2
/// and Camera_8 each enabled twice. A full-screen subtitle and new music come behind a second fade,
/// the cast is repositioned for a closing Camera_10 and Camera_11 shot, and PlayStory is the final
/// call.
/// </summary>
public class ME26010 : M_StoryBase
{
	/// <summary>
	/// Does no work itself; every scene step is in InitStories.
	/// </summary>
	public ME26010()
	{
	}

	/// <summary>
	/// Steps are issued in source order with no branches or loops, so moving a line moves that step
	/// in the scene. Each role and camera is enabled before any later call names it.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(57, 74, 100);
		CameraFadeTo(1f, 0f);
		// Unlike ME26007_night, music is switched off at the start instead of started. New music
		// begins only after the later CameraFadeTo(1f, 1f), next to the full-screen subtitle.
		Story_Music_Off(1, 3f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		// Role_53 and Role_255 are named by no call after this setup block. Only Role_53 gets
		// item, animation and expression setup.
		EnableCharacter("Role_53");
		StoryObject_Enable("Role_255");
		Character_Show_Item("Role_53", 653, "1006");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_5", 20);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_53", 131);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayExpression_Macro("Role_53", 903, 904);
		// Camera_1 gets no CameraStartToLookAtPoint call, unlike the later cameras. Its 8f move is
		// also shorter than the 20f used for most later cuts.
		MoveCamera("Camera_1", "C1p2", 8f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// As in the rest of the script, the subtitle's first argument matches the role number of
		// the speaker's surrounding calls: 6 for Role_6 here, 3 for Role_3, 1, 2 and 5 for the
		// others.
		ShowSubtitleMacro(6, 24233);
		// A queued animation with two consecutive IDs, here 16 and 17, is followed later for the
		// same role by the next ID with 1, here 18. The same pairing recurs as (44, 45)/(46, 1),
		// (10, 11)/(12, 1), (52, 53)/(54, 1), (70, 71)/(72, 1), (7, 8)/(9, 1) and (85, 86)/(87,
		// 1). Keep each pair together with the lines between them.
		Character_PlayAnimation_Queued_Macro("Role_3", 16, 17);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 24234);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 24235);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 18, 1);
		Character_PlayExpression_Up_Queued("Role_1", 902, 942, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24236);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		// Comes after two subtitle lines under the Camera_1 move begun at the start. Camera_1
		// stays the last enabled camera until Camera_2 is enabled further down.
		Wait_Camera_Stop("Camera_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24237);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		// Role_3 passes 2 as the last argument where Role_1 and Role_2 pass 1. Role_6 moves
		// through StoryObject_Move_PlayAnim, the only move call it gets.
		CharacterMove("Role_1", "R1p2", 6, 1f, 1);
		CharacterMove("Role_2", "R2p2", 6, 1f, 1);
		CharacterMove("Role_3", "R3p2", 6, 1f, 2);
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 2f);
		Character_PlayExpression_Up_Queued("Role_5", 902, 942, 0.5f);
		Character_PlayExpression_Down_Queued("Role_5", 944, 904, 1f);
		ShowSubtitleMacro(5, 24238);
		Character_PlayExpression_Macro("Role_5", 942, 904);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 21, 1);
		// Each role is teleported to a new point, given a base animation, turned toward Role_5
		// with 0f and set to look at Role_5. All of this comes before Camera_2 is enabled, so the
		// repositioning precedes the cut.
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_2", "R2p3");
		CharacterTeleport("Role_3", "R3p3");
		CharacterTeleport("Role_5", "R5p2");
		StoryObject_Teleport("Role_6", "R6p3");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_5", 1);
		CharacterRotateToCharacter("Role_1", "Role_5", 0f);
		CharacterRotateToCharacter("Role_2", "Role_5", 0f);
		CharacterRotateToCharacter("Role_3", "Role_5", 0f);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		// A fully set-up camera follows this order: CameraEnable, CameraStartToLookAtPoint with
		// its CnT1 point, then MoveCamera to its Cnp2 point. Camera_3, Camera_7, Camera_8-1 and
		// the second enables of Camera_2 and Camera_8 skip some of these steps.
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		CharacterRotateToAngleMacro("Role_5", 110f, 0.5f, 5);
		Character_PlayExpression_Down_Queued("Role_5", 945, 944, 3f);
		ShowSubtitleMacro(5, 24239);
		Character_PlayExpression_Macro("Role_5", 942, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24240);
		Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24241);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		// Camera_3 gets no look-at or move call. Camera_2 is enabled again after Role_5's two
		// lines that follow.
		CameraEnable("Camera_3");
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 44, 45);
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24242);
		Character_PlayAnimation_Queued_Macro("Role_5", 46, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24243);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		CameraEnable("Camera_2");
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24244);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 10, 11);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24245);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24246);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 12, 1);
		Character_TurnHead("Role_5", 0);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_5", 97, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24247);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24248);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24249);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
		ShowSubtitleMacro(1, 24250);
		ShowSubtitleMacro(1, 24251);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24252);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24253);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 113, 1);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24254);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_2", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_2", 110, 1);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 3f);
		Character_PlayExpression_Down_Queued("Role_2", 915, 904, 3f);
		Character_PlayAnimation_Queued_Macro("Role_3", 110, 2);
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3f);
		Character_PlayExpression_Down_Queued("Role_3", 915, 904, 3f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24255);
		Character_PlayExpression_Macro("Role_2", 907, 904);
		Character_Look_Character("Role_5", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_5", 70, 71);
		Character_PlayExpression_Up_Queued("Role_5", 919, 918, 0.5f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24256);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24257);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24258);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24259);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24260);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 72, 1);
		// Camera_7 gets a MoveCamera but no look-at point.
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 57, 1);
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 0.5f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24261);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24262);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24263);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1f);
		ShowSubtitleMacro(5, 24264);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
		Character_Look_Character("Role_3", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 85, 86);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24265);
		Character_PlayAnimation_Queued_Macro("Role_1", 87, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24266);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24267);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24268);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24269);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Camera_8-1 is enabled alone around Role_5's head turn and two lines. Camera_8 is then
		// enabled again without a new look-at or move call.
		CameraEnable("Camera_8-1");
		// Role_5's head is set back with TurnHead 0 after the first subtitle that follows.
		Character_TurnHead("Role_5", 2);
		Sleep(2f);
		ShowSubtitleMacro(5, 24270);
		Character_TurnHead("Role_5", 0);
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24271);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		CameraEnable("Camera_8");
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24272);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24273);
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		ShowSubtitleMacro(5, 24274);
		Character_PlayExpression_Macro("Role_5", 918, 904);
		Character_Look_Character("Role_3", "Role_2");
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_2", 902, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24275);
		Character_PlayExpression_Macro("Role_2", 907, 904);
		Character_Look_Character("Role_3", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		CameraEnable("Camera_9");
		MoveCamera("Camera_9", "C9p2", 10f);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
		ShowSubtitleMacro(1, 24276);
		// The 913 passed here is also the second argument of the Character_PlayExpression_Macro
		// call below, where other macros in this script pass 904.
		Character_PlayExpression_Down("Role_1", 913);
		ShowSubtitleMacro(1, 24277);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		// Music, the full-screen subtitle, the head resets, teleports and animation changes all
		// sit between this fade and the CameraFadeTo(0f, 1f) further down.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Story_Music(122, 122, 0, 2, 0f, 1f);
		ShowFullScreenSubtitleMacro(24278, 2, 2);
		Character_PlayExpression_Up("Role_1", 903);
		// Heads are reset to 0 for every character and Role_6 before teleporting. The characters
		// then get animation 60, and Role_6 gets 3020 through StoryObject_PlayAnim.
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_2", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_5", 0);
		StoryObject_TurnHead("Role_6", 0);
		CharacterTeleport("Role_1", "R1p4");
		CharacterTeleport("Role_2", "R2p4");
		CharacterTeleport("Role_3", "R3p4");
		CharacterTeleport("Role_5", "R5p3");
		StoryObject_Teleport("Role_6", "R6p4");
		CharacterPlayAnimation("Role_1", 60);
		CharacterPlayAnimation("Role_2", 60);
		CharacterPlayAnimation("Role_3", 60);
		CharacterPlayAnimation("Role_5", 60);
		StoryObject_PlayAnim("Role_6", 3020);
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 15f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(2f);
		// Camera_11 is never passed to CameraEnable. The cross-fade from Camera_10 is the only
		// call that brings it in before its MoveCamera.
		CameraCrossFade("Camera_10", "Camera_11", 0.5f);
		MoveCamera("Camera_11", "C11p2", 10f);
		Sleep(2f);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// Runs last, after the closing fade and Sleep(1f). It names ME26011 as a string, the
		// number after this class's own name.
		PlayStory(16001, "ME26011");
	}
}
