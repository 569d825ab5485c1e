/*
 * Plays a second cutscene whose subtitle ids carry on from ME26004's run, starting at 24086 and
 * rising by one in call order to 24137. It is one straight run of calls in the InitStories
 * override of M_StoryBase. Role_1, Role_2, Role_3, Role_5 and Role_6 are moved to their p2 points
 * and then talk across a series of cameras up to Camera_12. The scene closes with a fade, a
 * full-screen subtitle and ChangeMapToExplore. Moves are started with CharacterMove and later
 * joined by WaitCharacterMove calls naming the same role and point, so other calls go out while a
 * move is pending, and moving a wait, Sleep or key wait changes what is issued before it.
 */
using GameProtocol;
using UnityEngine;
public class ME26005 : M_StoryBase
{
	protected override void InitStories()
	{
		// 初始化角色
		ChangeAmbientLight(74, 97, 130);
		CameraFadeTo(1f, 0f);
		// Only Story_Music_Off(1, 0f) is called here, and no Story_Music call comes until between
		// Role_2's subtitles 24107 and 24108.
		Story_Music_Off(1, 0f);
		// Camera_1
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		// Every role starts on animation id 1, with Role_6 set through its own call. The same id
		// is set again on Role_1 and Role_2 before later teleports, after waits, and before
		// Camera_11.
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_5", 1);
		StoryObject_PlayAnim("Role_6", 1);
		MoveCamera("Camera_1", "C1p2", 20f);
		// Four CharacterMove calls go out together with the same 5, 0.5f, 1 arguments, and each is
		// later joined by a WaitCharacterMove naming the same role and point.
		CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
		CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		CharacterMove("Role_3", "R3p2", 5, 0.5f, 1);
		CharacterMove("Role_5", "R5p2", 5, 0.5f, 1);
		// Role_6 is moved by its own call and has no matching wait. It is given R6p3 through
		// StoryObject_Teleport once the four character waits are issued.
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 1f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		WaitCharacterMove("Role_1", "R1p2");
		WaitCharacterMove("Role_2", "R2p2");
		// Role_2's second leg to R2p3 is issued right after its first wait and before the waits on
		// Role_3 and Role_5, and it has no wait of its own.
		CharacterMove("Role_2", "R2p3", 5, 0.5f, 1);
		WaitCharacterMove("Role_3", "R3p2");
		WaitCharacterMove("Role_5", "R5p2");
		StoryObject_Teleport("Role_6", "R6p3");
		// Camera_2
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		CharacterRotateToAngleMacro("Role_1", 20f, 0.5f, 5);
		Character_TurnHead("Role_5", 4);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24086);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// A queued expression with 2f is followed by Sleep(2f) and no subtitle. Every such pause
		// in this file sets the Sleep equal to the queued time, as in 1f with 1f and 2f with 2f.
		Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_3", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
		ShowSubtitleMacro(3, 24087);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 24088);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 24089);
		Character_PlayExpression_Macro("Role_5", 907, 913);
		Character_Look_Character("Role_3", "Role_2");
		// Role_1's subtitle 24090 uses the non-queued Character_PlayExpression_Down with a single
		// 944. Role_1's next subtitle sets Up_Queued(902, 942) again and closes with Macro(942,
		// 904).
		Character_PlayExpression_Up_Queued("Role_1", 902, 942, 0.5f);
		Character_PlayExpression_Down("Role_1", 944);
		ShowSubtitleMacro(1, 24090);
		Character_TurnHead("Role_5", 0);
		// Camera_3
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 5f);
		// Role_2 is sent toward R2p4 with no wait. After the subtitles of Role_5 and Role_1,
		// CharacterTeleport names that same R2p4, preceded by animation 1.
		CharacterMove("Role_2", "R2p4", 5, 0.5f, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 24091);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 44, 45);
		Character_PlayExpression_Up_Queued("Role_1", 902, 942, 0.5f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24092);
		Character_PlayExpression_Macro("Role_1", 942, 904);
		CharacterPlayAnimation("Role_2", 1);
		CharacterTeleport("Role_2", "R2p4");
		CharacterPlayAnimation("Role_1", 1);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p3");
		CharacterTeleport("Role_5", "R5p3");
		StoryObject_Teleport("Role_6", "R6p4");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		// This is the file's only plain ShowSubtitle, used instead of the macro. The moves of
		// Role_1 and Role_2, Camera_4 and the wait on Role_1 are issued before WaitAnyKey and
		// HideSubtitle close subtitle 24093.
		ShowSubtitle(1, 24093);
		// Role_1 moves with 6 and 1f, while every other CharacterMove in the file uses 5 and 0.5f.
		CharacterMove("Role_1", "R1p4", 6, 1f, 1);
		CharacterMove("Role_2", "R2p5", 5, 0.5f, 1);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 10f);
		WaitCharacterMove("Role_1", "R1p4");
		// The turn toward Role_2 comes after the wait on R1p4 but before Role_2's own wait on
		// R2p5, which is issued only after the key wait.
		CharacterRotateToCharacter("Role_1", "Role_2", 0f);
		WaitAnyKey();
		HideSubtitle();
		Character_PlayExpression_Macro("Role_1", 901, 904);
		WaitCharacterMove("Role_2", "R2p5");
		CharacterPlayAnimation("Role_1", 1);
		// Camera_5
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		// Role_2 is turned toward Role_1 only after its wait on R2p5. It uses the same 0.5f and 5
		// as the angle macro given to Role_1 under Camera_2.
		CharacterRotateToCharacterMacro("Role_2", "Role_1", 0.5f, 5);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24094);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1.5f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24095);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 69, 1);
		Character_PlayExpression_Up_Queued("Role_1", 908, 907, 0.5f);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
		ShowSubtitleMacro(2, 24096);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 30f);
		// Subtitle 24097 follows only a TurnHead on Role_1, with no queued expression. Role_1 is
		// then pointed at Role_2 before its next subtitle.
		Character_TurnHead("Role_1", 2);
		ShowSubtitleMacro(1, 24097);
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24098);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24099);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up_Queued("Role_2", 903, 942, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 944, 904, 1f);
		ShowSubtitleMacro(2, 24100);
		Character_PlayAnimation_Queued_Macro("Role_2", 50, 1);
		Character_PlayExpression_Down_Queued("Role_2", 944, 904, 1f);
		ShowSubtitleMacro(2, 24101);
		Character_PlayExpression_Macro("Role_2", 942, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24102);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24103);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Camera_7
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 113, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24104);
		Character_PlayExpression_Macro("Role_2", 942, 904);
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24105);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24106);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 3f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24107);
		Story_Music(40, 40, 2, 0, 0.0f, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24108);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24109);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24110);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24111);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		// Camera_8
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24112);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24113);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24114);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Camera_7
		CameraEnable("Camera_7");
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24115);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24116);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24117);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
		Sleep(2f);
		// Camera_7-1
		CameraEnable("Camera_7-1");
		MoveCamera("Camera_7-1", "C7-1p2", 30f);
		Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24118);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24119);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24120);
		// Inside a run of Down-only subtitles, Up_Queued(903, 901) with 2f is added for 24121. The
		// closing Macro(901, 904) again takes the second values of the Up and Down pairs.
		Character_PlayExpression_Up_Queued("Role_2", 903, 901, 2f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24121);
		Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24122);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		// Camera_10
		CameraEnable("Camera_10");
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24123);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
		Sleep(2f);
		Character_PlayAnimation_Queued_Macro("Role_2", 97, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24124);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		ShowSubtitleMacro(2, 24125);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		CharacterPlayAnimation("Role_2", 1);
		// Camera_11
		CameraEnable("Camera_11");
		MoveCamera("Camera_11", "C11p2", 20f);
		// Role_1's queued animations run 52 then 53, 54 then 1, and 56 then 1 across its four
		// subtitles. Role_2 later uses 52 with 53, and then 54 with 13 at the close.
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24126);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24127);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24128);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24129);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		// Camera_12
		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12", "C12T1");
		MoveCamera("Camera_12", "C12p2", 20f);
		Character_PlayExpression_Down_Queued("Role_2", 955, 904, 2f);
		Sleep(2f);
		Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24130);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24131);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24132);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_2", 111, 1);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24133);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		// Up_Queued(910, 909) pairs with a closing Macro(909, 904), so the second values of the Up
		// call and the Down call give the two Macro arguments.
		Character_PlayExpression_Up_Queued("Role_1", 910, 909, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24134);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 24135);
		Character_PlayExpression_Macro("Role_1", 909, 904);
		Character_PlayExpression_Down_Queued("Role_2", 954, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 2f);
		ShowSubtitleMacro(2, 24136);
		Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		Character_PlayExpression_Down_Queued("Role_2", 914, 913, 2f);
		ShowSubtitleMacro(2, 24137);
		Character_PlayExpression_Macro("Role_2", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_2", 54, 13);
		// CameraFadeTo(1f, 2f) is followed by Sleep(2f), matching its second argument as the 1f
		// pair does at the end of ME26004. The full-screen subtitle 14496 and ChangeMapToExplore
		// come only after that pause.
		CameraFadeTo(1f, 2f);
		Sleep(2f);
		ShowFullScreenSubtitleMacro(14496, 2, 2);
		ChangeMapToExplore(8001, 302f, 32f, 185f, 200f);
	}
}
