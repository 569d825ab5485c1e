/*
 * Plays one scripted cutscene as a single linear sequence of staging calls inherited from
 * M_StoryBase, with no branching. It sets the lighting and staging while the screen is faded out,
 * then fades in. It then moves the cast, cuts between cameras, shows subtitles with matching
 * facial expressions and attaches effects. It finishes by fading out and handing over to ME210003
 * through PlayStory. The role, camera and marker names are the state that links the calls, so a
 * name changed in one call must be changed in every call that uses it.
 */
using UnityEngine;

public class ME210002 : M_StoryBase
{
    protected override void InitStories()
    {
		// ME210003 opens with the same three components, so lighting stays unchanged across the
		// hand-over between the two scenes.
		ChangeAmbientLight(0x44, 0x59, 0x78);
		DisableCharacterHairLight("Role_1");
		DisableCharacterHairLight("Role_3");
		DisableCharacterHairLight("Role_4");
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("lookpoint");
		EnableCharacter("Role_51");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_51", 479);
		Character_PlayExpression_Macro("Role_1", 911, 913);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		Character_PlayExpression_Macro("Role_4", 907, 913);
		Character_PlayExpression_Macro("Role_51", 948, 949);
		// These moves are only awaited later, by the WaitCharacterMove calls after the first
		// subtitle. Each marker name must match between the move and its wait, for example "R1p1".
		CharacterMove("Role_1", "R1p1", 6, 1.0f, 1);
		CharacterMove("Role_3", "R3p1", 6, 1.0f, 1);
		CharacterMove("Role_4", "R4p1", 6, 1.0f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p1", 1, 1.0f);
		MoveCamera("Camera_1", "C1p2", 2.0f);
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
        // This is the speaking pattern used throughout: a queued expression on the speaker, then a
        // subtitle whose first argument is the speaker's role number (1 for Role_1, 51 for
        // Role_51), then a Macro call that sets the speaker's expression pair again.
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
		// Of the subtitle calls here, only this one uses plain ShowSubtitle rather than
		// ShowSubtitleMacro. It is closed explicitly by the WaitAnyKey and HideSubtitle calls
		// below, and the role waits and look targets run before them.
		ShowSubtitle(1, 32057);
		Character_PlayExpression_Macro("Role_1", 911, 913);
		WaitCharacterMove("Role_1", "R1p1");
		WaitCharacterMove("Role_3", "R3p1");
		WaitCharacterMove("Role_4", "R4p1");
		// The looks are set only after all three walks to the p1 markers have been awaited.
		Character_Look_Character("Role_4", "Role_51");
		Character_Look_Character("Role_3", "Role_51");
		Character_Look_Character("Role_1", "Role_51");
		StoryObject_Look_Character("Role_6", "Role_51");

		WaitAnyKey();
		HideSubtitle();
		Story_Music(189, 100, 2, 0, 0.0f, 1.0f);
		Play_SoundEffect(6539, 1);
		Character_PlayExpression_Macro("Role_3", 942, 944);
		Character_PlayExpression_Macro("Role_4", 942, 944);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		ShowSubtitleMacro(1, 32058);
		Character_PlayExpression_Up_Queued("Role_3", 902, 936, 3.0f);
		Character_PlayExpression_Up_Queued("Role_4", 902, 936, 3.0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 5.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
		ShowSubtitleMacro(1, 32059);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		Character_PlayExpression_Up("Role_51", 947);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 1.0f);
		ShowSubtitleMacro(51, 32060);
		Story_Music(11, 11, 2, 0, 0.0f, 1.0f);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32061);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		// Role_1 starts toward R1p2 first, and the half-second sleep staggers the Role_3, Role_4
		// and Role_6 moves behind it.
		CharacterMove("Role_1", "R1p2", 6, 1.0f, 1);
		Sleep(0.5f);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		CharacterMove("Role_3", "R3p2", 6, 1.0f, 1);
		CharacterMove("Role_4", "R4p2", 6, 1.0f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 1.0f);
		Sleep(0.5f);
		Character_Look_Character("Role_3", "Role_51");
		Character_Look_Character("Role_4", "Role_51");
		// The teleports use the same p2 marker names the moves above head for, so each role ends
		// at its move's destination whether or not the walk has finished.
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		StoryObject_Teleport("Role_6", "R6p2");
		// Role_1 keeps animation 1 while Role_3, Role_4 and Role_6 switch to 2.
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 2);
		StoryObject_PlayAnim("Role_6", 2);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 25, 26);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		// This cut uses a 0.5 crossfade, while most other camera changes in this scene are plain
		// CameraEnable calls.
		CameraCrossFade("Camera_2", "Camera_3", 0.5f);
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		// Camera_3 is aimed at C3T1 before it starts its 20-second move to C3p2. The same
		// look-then-move order is used for Camera_3-1 and Camera_5.
		MoveCamera("Camera_3", "C3p2", 20.0f);
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32062);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32063);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		ShowSubtitleMacro(1, 32064);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayAnimation_Queued_Macro("Role_51", 387, 388);
		Character_Look_StoryObject("Role_51", "lookpoint");
		CameraEnable("Camera_3-1");
		CameraStartToLookAtPoint("Camera_3-1", "C3-1T1");
		MoveCamera("Camera_3-1", "C3-1p2", 20.0f);
		Character_PlayExpression_Up("Role_51", 947);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32065);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32066);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 32067);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32068);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 2.0f);
		ShowSubtitleMacro(51, 32069);
		Character_PlayExpression_Macro("Role_51", 948, 949);
		// Role_51 turns its head here with the four-argument form. It then plays its queued
		// animation pair before speaking again.
		Character_TurnHead("Role_51", 0, 0.4f, 4.0f);
		Character_PlayAnimation_Queued_Macro("Role_51", 389, 390);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32070);
		Character_PlayExpression_Macro("Role_51", 948, 949);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20.0f);
		Character_PlayExpression_Up_Queued("Role_3", 942, 901, 3.0f);
		Character_PlayExpression_Up_Queued("Role_4", 942, 901, 3.0f);
		Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3.0f);
		Character_PlayExpression_Down_Queued("Role_4", 944, 904, 3.0f);
		Character_PlayExpression_Up_Queued("Role_1", 943, 942, 3.0f);
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2.0f);
		ShowSubtitleMacro(1, 32071);
		CreateEffect_Character("Role_3", 2017, "FU-Bone002");
		CreateEffect_Character("Role_3", 2018, "FU-Bone004");
		CreateEffect_Character("Role_4", 2001, "FU-Bone002");
		CreateEffect_Character("Role_4", 2002, "FU-Bone004");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32072);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		CameraEnable("Camera_4-1");
		MoveCamera("Camera_4-1", "C4-1p2", 20.0f);
		Sleep(1.0f);
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		Sleep(1.0f);
		Character_TurnHead("Role_1", 2, 0.4f, 4.0f);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1.0f);
		// Role_3 and Role_4 receive effects on "Face-controller" in rounds: here, after the next
		// subtitle, and twice more around Camera_5-1. Each round uses different effect ids.
		CreateEffect_Character("Role_3", 2021, "Face-controller");
		CreateEffect_Character("Role_4", 2006, "Face-controller");
		Sleep(1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32073);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		CreateEffect_Character("Role_3", 2022, "Face-controller");
		CreateEffect_Character("Role_4", 2005, "Face-controller");
		CharacterPlayAnimation("Role_1", 392);
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20.0f);
		Character_PlayExpression_Up("Role_51", 947);
		Character_PlayAnimation_Queued_Macro("Role_51", 391, 388);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 1.0f);
		ShowSubtitleMacro(51, 32074);
		Character_Look_StoryObject("Role_51", "lookpoint");
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32075);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32076);
		Character_PlayExpression_Down_Queued("Role_51", 950, 949, 3.0f);
		ShowSubtitleMacro(51, 32077);
		Character_PlayExpression_Macro("Role_51", 947, 949);
		CameraEnable("Camera_5-1");
		MoveCamera("Camera_5-1", "C5-1p2", 20.0f);
		CreateEffect_Character("Role_3", 2023, "Face-controller");
		CreateEffect_Character("Role_4", 2008, "Face-controller");
		Sleep(1.0f);
		// Role_1 gets two different effects on the same "Face-controller" point in consecutive
		// calls.
		CreateEffect_Character("Role_1", 2041, "Face-controller");
		CreateEffect_Character("Role_1", 2042, "Face-controller");
		CreateEffect_Character("Role_3", 2024, "Face-controller");
		CreateEffect_Character("Role_4", 2007, "Face-controller");
		// Role_3 and Role_4 turn from Role_51 to Role_1 just before Role_1's run of four
		// subtitles.
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32078);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32079);
		Character_PlayAnimation_Queued_Macro("Role_1", 393, 394);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32080);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 32081);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2.0f);
		ShowSubtitleMacro(3, 32082);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2.0f);
		ShowSubtitleMacro(4, 32083);
		Character_PlayExpression_Macro("Role_4", 935, 904);
		// After Role_4's last line, the sound effect and the one-second sleep lead into the
		// closing crossfade.
		Character_TurnHead("Role_4", 2, 0.4f, 4.0f);
		Play_SoundEffect(6543, 1);
		Sleep(1.0f);
		CameraCrossFade("Camera_5", "Camera_6", 0.5f);
		MoveCamera("Camera_6", "C6p2", 20.0f);
		Sleep(3.0f);
		// The three-second fade is matched by a three-second Sleep, so PlayStory is reached only
		// after that wait. ME210003 is named by its class name.
		CameraFadeTo(1.0f, 3.0f);
		Sleep(3.0f);
		PlayStory(9001, "ME210003");
	}
}
