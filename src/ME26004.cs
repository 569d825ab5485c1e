/*
 * Plays one cutscene as a fixed run of calls in the InitStories override of M_StoryBase. There are
 * no fields, branches or loops, so call order alone sets when each thing happens. It stages
 * Role_1, Role_2, Role_3 and Role_5 and the objects Role_6, Role_268, Role_269 and phoenix, cuts
 * between cameras up to Camera_4, and ends with ChangeMapToExplore. Subtitle ids rise by one in
 * call order from 24069 to 24085. The first argument of each ShowSubtitleMacro matches the Role_N
 * number whose expression or head calls come just before it.
 */
using GameProtocol;
using UnityEngine;
public class ME26004 : M_StoryBase
{
	protected override void InitStories()
	{
		// 初始化角色
		ChangeAmbientLight(68, 89, 120);
		// The opening CameraFadeTo(1f, 0f) and the later CameraFadeTo(0f, 1f) bracket the
		// enabling, animation, expression, weapon and first camera-move calls, so all of those are
		// issued before the second fade call.
		CameraFadeTo(1f, 0f);
		Story_Music(92, 92, 2, 2, 0.0f, 1f);
		// Camera_1
		CameraEnable("Camera_1");
		// The numbers 268 and 269 equal the suffixes of the story objects Role_268 and Role_269
		// enabled below, which get new animations again just before Camera_phoenix is enabled.
		HideSceneObject(268, true);
		HideSceneObject(269, true);
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_268");
		StoryObject_Enable("Role_269");
		StoryObject_Enable("phoenix");
		// These starting animation ids are followed by queued macros with other ids for the same
		// roles: 108 then 109 for Role_1 to Role_3, and 521 then 342 for Role_5.
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_2", 108);
		CharacterPlayAnimation("Role_3", 108);
		CharacterPlayAnimation("Role_5", 521);
		StoryObject_PlayAnim("Role_6", 3012);
		StoryObject_PlayAnim("Role_268", 2010);
		StoryObject_PlayAnim("Role_269", 2009);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_2", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_2");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		// Two Sleep(1f) calls in a row come after the fade call and before any queued animation or
		// subtitle.
		Sleep(1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 342, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
		// When a queued expression is not followed by a subtitle, a Sleep with the same time
		// argument follows instead, here 1f with Sleep(1f); ME26005 repeats this pairing.
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		Sleep(1f);
		// Worked example of the speaking pattern: Up_Queued(902, 901) and Down_Queued(905, 904)
		// come before the subtitles, and the closing Character_PlayExpression_Macro passes their
		// second values, 901 and 904.
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24069);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24070);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Between Camera_1 and Camera_1-1, every role is sent to its p1-1 point. The weapons shown
		// during setup are hidden again, with one Hide call for each earlier Show call.
		CharacterTeleport("Role_1", "R1p1-1");
		CharacterTeleport("Role_2", "R2p1-1");
		CharacterTeleport("Role_3", "R3p1-1");
		CharacterTeleport("Role_5", "R5p1-1");
		StoryObject_Teleport("Role_6", "R6p1-1");
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_2");
		Character_Hide_Weapon("Role_3");
		Character_Hide_Weapon("Role_5");
		// Look calls aim the others at whoever speaks next, and the same step repeats before
		// Role_5 and before Role_1 speak, so moving a speaker's subtitles means moving its look
		// calls with them.
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		// Camera_1-1
		CameraEnable("Camera_1-1");
		CameraStartToLookAtPoint("Camera_1-1", "C1-1T1");
		MoveCamera("Camera_1-1", "C1-1p2", 25f);
		Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24071);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24072);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_Look_Character("Role_1", "Role_5");
		Character_Look_Character("Role_3", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_Look_Character("Role_5", "Role_2");
		Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
		ShowSubtitleMacro(5, 24073);
		Character_Look_Character("Role_2", "Role_5");
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
		ShowSubtitleMacro(5, 24074);
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
		ShowSubtitleMacro(5, 24075);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_TurnHead("Role_2", 2, 0.4f, 4f);
		ShowSubtitleMacro(2, 24076);
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24077);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		// BackWaitAnyKey is the only key wait in this file. It is issued after the others turn to
		// Role_1 and before Role_1's subtitle 24078.
		BackWaitAnyKey();
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1.5f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 24078);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_5", "R5p2");
		StoryObject_Teleport("Role_6", "R6p2");
		Character_TurnHead("Role_1", 1);
		Character_TurnHead("Role_2", 1);
		Character_TurnHead("Role_3", 1);
		Character_TurnHead("Role_5", 1);
		StoryObject_TurnHead("Role_6", 0);
		// Camera_2
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15f);
		Play_SoundEffect(5038, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 375, 376);
		Sleep(1f);
		// Effects 1117 and 1101 are created on Role_1 with string.Empty, and the later
		// DestroyEffect_Character calls repeat the same role, id and string.Empty for each.
		CreateEffect_Character("Role_1", 1117, string.Empty);
		Sleep(2f);
		// The looping sound 5039 is ended by Stop_SoundEffect(5039) after subtitle 24079 and
		// before the cross-fade to Camera_2-1.
		Play_SoundEffect_Loop(5039);
		CreateEffect_Character("Role_1", 1101, string.Empty);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 24079);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Stop_SoundEffect(5039);
		CameraCrossFade("Camera_2", "Camera_2-1", 0.5f);
		MoveCamera("Camera_2-1", "C2-1p2", 10f);
		Sleep(1f);
		Story_Music(189, 100, 2, 2, 0.0f, 1f);
		Play_SoundEffect(5040, 1);
		StoryObject_PlayAnimation_Queued_Macro("Role_268", 2030, 2031);
		StoryObject_PlayAnim("Role_269", 2008);
		Sleep(2f);
		DestroyEffect_Character("Role_1", 1101, string.Empty);
		DestroyEffect_Character("Role_1", 1117, string.Empty);
		CameraEnable("Camera_phoenix");
		Camera_MovePath("Camera_phoenix", "CameraPath_phoenix");
		Play_SoundEffect(5041, 1);
		// The three point effects pair the names effect_phoenix1 to effect_phoenix3 with ids 1022
		// to 1024, and each DestroyEffect_Point repeats its pair. The Sleep arguments between the
		// first creation and the destroys add up to 1.5 + 1 + 1 + 2 = 5.5.
		CreateEffect_Point("effect_phoenix1", 1022);
		Sleep(1.5f);
		Play_SoundEffect(5042, 1);
		CreateEffect_Point("effect_phoenix2", 1023);
		Sleep(1f);
		CreateEffect_Point("effect_phoenix3", 1024);
		Sleep(1f);
		Play_SoundEffect(5043, 1);
		Story_Music(4, 4, 2, 0, 0.0f, 1f);
		Sleep(2f);
		DestroyEffect_Point("effect_phoenix1", 1022);
		DestroyEffect_Point("effect_phoenix2", 1023);
		DestroyEffect_Point("effect_phoenix3", 1024);
		// Before the cross-fade to Camera_4, every character and Role_6 is given angle 90f with
		// 0f, the four characters get TurnHead 1, and Role_1 and Role_2 get animation 1.
		CharacterRotateToAngle("Role_1", 90f, 0f);
		CharacterRotateToAngle("Role_2", 90f, 0f);
		CharacterRotateToAngle("Role_3", 90f, 0f);
		CharacterRotateToAngle("Role_5", 90f, 0f);
		StoryObject_RotateTo_Angle("Role_6", 90f, 0f);
		Character_TurnHead("Role_1", 1);
		Character_TurnHead("Role_2", 1);
		Character_TurnHead("Role_3", 1);
		Character_TurnHead("Role_5", 1);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CreateEffect_Point("effect_phoenix4", 1024);
		CameraCrossFade("Camera_phoenix", "Camera_4", 1f);
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 30f);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
		ShowSubtitleMacro(3, 24080);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
		ShowSubtitleMacro(3, 24081);
		Play_SoundEffect(6513, 1);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 24082);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		Character_PlayExpression_Up_Queued("Role_5", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 2f);
		ShowSubtitleMacro(5, 24083);
		Character_PlayExpression_Macro("Role_5", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 24084);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 24085);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		// The Sleep(1f) equals the fade call's second argument, 1f, and ChangeMapToExplore is the
		// last call in the method.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		ChangeMapToExplore(1000, 581f, 19.1f, 502f, 300f);
	}
}
