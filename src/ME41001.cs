/*
 * Scripts one cutscene as a single linear run of M_StoryBase calls, issued in InitStories in the
 * order they appear. Setup comes first and is finished before the first fade back to 0: ambient
 * light, music, Camera_1, Role_1, Role_3, story objects and effects on Role_3's bones. A dialogue
 * between Role_1 and Role_3 then proceeds shot by shot. Each shot opens with CameraEnable or
 * CameraCrossFade and is usually given a MoveCamera to a point whose name ends in p2. Characters,
 * cameras and story objects are referred to only by string names, and the sequence ends by fading
 * and handing off to story ME41003.
 */
using UnityEngine;

public class ME41001 : M_StoryBase
{
    /// <summary>
    /// Overrides the base hook and keeps no state of its own, so everything the scene does comes
    /// from the inherited calls below. Swapping two calls changes the order in which they are
    /// issued.
    /// </summary>
    protected override void InitStories()
    {
		ChangeAmbientLight(57, 74, 100);
		Story_Music(12, 12, 2);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		StoryObject_Enable("Storyplant");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		// lookpoint3 is enabled up front because Character_Look_StoryObject points Role_1 at it
		// several times later. C13T1 is enabled now but is only touched again by the
		// StoryObject_Move in the last shot.
		StoryObject_Enable("lookpoint3");
		StoryObject_Enable("C13T1");
		CharacterPlayAnimation("Role_1", 479);
		CharacterPlayAnimation("Role_3", 20);
		Character_PlayExpression_Macro("Role_1", 935, 937);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		// Effects 2017 and 2018 go on the FU-Bone002 and FU-Bone004 bones of Role_3.
		// DestroyEffect_Character later removes them with the same id and bone pairs, so a change
		// of id or bone here must be mirrored there.
		CreateEffect_Character("Role_3", 2017, "FU-Bone002");
		CreateEffect_Character("Role_3", 2018, "FU-Bone004");
		// All setup above runs between CameraFadeTo(1f, 0f) and this call, so it is done before
		// the fade value first returns to 0. Like the other fades in the file, this one is
		// followed by a Sleep equal to its second argument.
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(1f);
		// Two fade cycles follow, each going to 1 and back to 0 over 2 s, with Role_3's expression
		// and head changes placed inside them. The head turn to 2 set in the first cycle is
		// reversed by the turn to 0 before animation pair 231/232.
		CameraFadeTo(1f, 2f);
		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		CameraFadeTo(0f, 2f);
		Sleep(2f);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Sleep(1f);
		Character_TurnHead("Role_3", 0, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_3", 231, 232);
		Play_SoundEffect(5167, 1);
		CameraFadeTo(1f, 2f);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		Sleep(2f);
		CameraFadeTo(0f, 2f);
		Sleep(2f);
		// After the last fade, Camera_1 gets a 5 s move to C1p2, and the first spoken line comes
		// after a further 2 s Sleep.
		MoveCamera("Camera_1", "C1p2", 5f);
		Sleep(2f);
		// Each spoken line has the same shape: expression calls on the speaker, then
		// ShowSubtitleMacro with the speaker's Role number as first argument, then
		// Character_PlayExpression_Macro. That macro takes the upper id and the trailing lower id
		// from the setup calls; for example, Up 921 with Down_Queued(950, 949) gives Macro(921,
		// 949).
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 0.5f);
		// Subtitle ids run from 42001 to 42045 in call order, one id per call.
		ShowSubtitleMacro(1, 42001);
		Character_PlayExpression_Macro("Role_1", 921, 949);
		Character_Look_Character("Role_3", "Role_1");
		// Queued animation macros take two ids. For Role_3 the second id is usually 20, the same
		// id it is given directly at setup.
		Character_PlayAnimation_Queued_Macro("Role_3", 233, 20);
		Character_PlayExpression_Up("Role_3", 942);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 1f);
		ShowSubtitleMacro(3, 42002);
		Character_PlayExpression_Up("Role_3", 911);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2f);
		ShowSubtitleMacro(3, 42003);
		Character_PlayAnimation_Queued_Macro("Role_3", 24, 20);
		Character_PlayExpression_Up("Role_3", 907);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
		ShowSubtitleMacro(3, 42004);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		Character_PlayExpression_Macro("Role_1", 947, 949);
		Character_PlayAnimation_Queued_Macro("Role_1", 480, 467);
		Sleep(0.5f);
		// Both bone effects are removed with the id and bone pairs used to create them. Role_3 is
		// then set directly to 20, the last id of its previous queued macro, before the teleport.
		DestroyEffect_Character("Role_3", 2017, "FU-Bone002");
		DestroyEffect_Character("Role_3", 2018, "FU-Bone004");
		CharacterPlayAnimation("Role_3", 20);
		StoryObject_Disable("Storyplant");
		// Both characters move to their p2 points in the same step in which Camera_2 takes over,
		// so the change of place coincides with the change of camera, with no fade between.
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CameraEnable("Camera_2");
		// Cameras that get CameraStartToLookAtPoint receive their target before MoveCamera; the
		// others are only moved.
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_PlayExpression_Up_Queued("Role_1", 930, 929, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 2f);
		ShowSubtitleMacro(1, 42005);
		Character_PlayExpression_Macro("Role_1", 947, 949);
		Character_PlayAnimation_Queued_Macro("Role_3", 22, 20);
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 42006);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		Character_Look_StoryObject("Role_1", "lookpoint3");
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 950, 949, 1f);
		ShowSubtitleMacro(1, 42007);
		Character_PlayExpression_Macro("Role_1", 901, 949);
		Character_PlayExpression_Up("Role_3", 909);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20f);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		ShowSubtitleMacro(3, 42008);
		Character_PlayExpression_Macro("Role_1", 947, 949);
		Character_PlayAnimation_Queued_Macro("Role_3", 23, 20);
		Character_PlayExpression_Up("Role_3", 909);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 42009);
		Character_PlayExpression_Macro("Role_3", 909, 904);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_TurnHead("Role_1", 3, 0.4f, 4f);
		Character_PlayExpression_Up("Role_1", 952);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 42010);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42011);
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42012);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_Look_StoryObject("Role_1", "lookpoint3");
		CharacterRotateToAngle("Role_3", 140f, 0f);
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		Character_PlayExpression_Up("Role_3", 936);
		Character_PlayExpression_Down_Queued("Role_3", 923, 922, 2f);
		ShowSubtitleMacro(3, 42013);
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_3", 923, 922, 2f);
		ShowSubtitleMacro(3, 42014);
		Character_PlayExpression_Macro("Role_3", 936, 922);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
		ShowSubtitleMacro(1, 42015);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42016);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 25f);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42017);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Up("Role_1", 907);
		Character_PlayExpression_Down_Queued("Role_1", 905, 913, 2f);
		ShowSubtitleMacro(1, 42018);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Macro("Role_3", 942, 944);
		ShowSubtitleMacro(3, 42019);
		// From here, shots are chained with CameraCrossFade. Its first argument is always the
		// camera made current by the previous camera call, so adding or removing a shot means
		// updating the next cross-fade's first argument to match.
		CameraCrossFade("Camera_6", "Camera_7", 1.5f);
		MoveCamera("Camera_7", "C7p2", 25f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 913, 3f);
		ShowSubtitleMacro(1, 42020);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayExpression_Down_Queued("Role_1", 905, 913, 3f);
		ShowSubtitleMacro(1, 42021);
		Character_PlayExpression_Macro("Role_1", 909, 913);
		CameraCrossFade("Camera_7", "Camera_8", 1.5f);
		MoveCamera("Camera_8", "C8p2", 25f);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);
		// Bone effects 2017 and 2018 are created again with the same ids and bones as at setup.
		CreateEffect_Character("Role_3", 2017, "FU-Bone002");
		CreateEffect_Character("Role_3", 2018, "FU-Bone004");
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);
		// Face-controller effects 2021 to 2024 are added one or two at a time, with 1 s Sleeps
		// between them. All four are later destroyed together by id, and the same staggered
		// build-up is repeated in the Camera_11-1 shot.
		CreateEffect_Character("Role_3", 2021, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_3", 2022, "Face-controller");
		CreateEffect_Character("Role_3", 2023, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_3", 2024, "Face-controller");
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 1f);
		ShowSubtitleMacro(3, 42022);
		Character_PlayExpression_Macro("Role_3", 911, 913);
		Character_PlayAnimation_Queued_Macro("Role_3", 22, 20);
		Character_PlayExpression_Up("Role_3", 911);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
		ShowSubtitleMacro(3, 42023);
		Character_PlayExpression_Macro("Role_3", 911, 913);
		CameraCrossFade("Camera_8", "Camera_9", 1.5f);
		MoveCamera("Camera_9", "C9p2", 25f);
		Character_PlayAnimation_Queued_Macro("Role_1", 469, 467);
		Character_PlayExpression_Down_Queued("Role_1", 905, 913, 2f);
		ShowSubtitleMacro(1, 42024);
		Character_PlayExpression_Macro("Role_1", 909, 913);
		Character_PlayAnimation_Queued_Macro("Role_3", 231, 232);
		Character_PlayExpression_Up("Role_3", 911);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 42025);
		Character_PlayExpression_Macro("Role_3", 911, 913);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42026);
		Character_PlayExpression_Macro("Role_1", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 233, 20);
		// The four Face-controller effects are removed with the ids used to create them, before
		// Role_3's next line.
		DestroyEffect_Character("Role_3", 2021, "Face-controller");
		DestroyEffect_Character("Role_3", 2022, "Face-controller");
		DestroyEffect_Character("Role_3", 2023, "Face-controller");
		DestroyEffect_Character("Role_3", 2024, "Face-controller");
		Character_PlayExpression_Up("Role_3", 907);
		Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
		ShowSubtitleMacro(3, 42027);
		Character_PlayExpression_Macro("Role_3", 907, 913);
		Character_PlayExpression_Up("Role_1", 934);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42028);
		Character_PlayExpression_Macro("Role_1", 934, 904);
		CameraCrossFade("Camera_9", "Camera_10", 1.5f);
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 20f);
		Character_PlayExpression_Up("Role_3", 921);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 1f);
		ShowSubtitleMacro(3, 42029);
		Character_PlayAnimation_Queued_Macro("Role_3", 22, 20);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2f);
		ShowSubtitleMacro(3, 42030);
		Character_PlayExpression_Macro("Role_3", 921, 944);
		CameraEnable("Camera_7-1");
		MoveCamera("Camera_7-1", "C7-1p2", 20f);
		Character_PlayExpression_Up("Role_1", 935);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 42031);
		// These TurnHead calls pass only a direction. Every non-zero turn in this file is
		// eventually followed by a turn to 0 for the same character.
		Character_TurnHead("Role_1", 1);
		Character_PlayExpression_Up("Role_1", 934);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f);
		ShowSubtitleMacro(1, 42032);
		Character_TurnHead("Role_1", 0);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42033);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_10-1");
		CameraStartToLookAtPoint("Camera_10-1", "C10-1T1");
		MoveCamera("Camera_10-1", "C10-1p2", 20f);
		Character_PlayExpression_Up("Role_3", 934);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 42034);
		Character_PlayAnimation_Queued_Macro("Role_3", 23, 20);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		ShowSubtitleMacro(3, 42035);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 42036);
		Character_PlayAnimation_Queued_Macro("Role_3", 24, 20);
		Character_PlayExpression_Up("Role_3", 936);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 42037);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		BackWaitAnyKey();
		Character_Look_StoryObject("Role_1", "lookpoint3");
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		MoveCamera("Camera_11", "C11p2", 20f);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42038);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayExpression_Down_Queued("Role_1", 905, 913, 2f);
		ShowSubtitleMacro(1, 42039);
		Character_PlayExpression_Macro("Role_1", 909, 913);
		Character_PlayExpression_Macro("Role_3", 939, 940);
		CharacterPlayAnimation("Role_3", 20);
		CameraEnable("Camera_11-1");
		CameraStartToLookAtPoint("Camera_11-1", "C11-1T1");
		MoveCamera("Camera_11-1", "C11-1p2", 20f);
		Sleep(2f);
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Macro("Role_3", 930, 937);
		Character_PlayExpression_Down_Queued("Role_3", 955, 937, 1f);
		CreateEffect_Character("Role_3", 2021, "Face-controller");
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_3", 955, 937, 1f);
		CreateEffect_Character("Role_3", 2022, "Face-controller");
		CreateEffect_Character("Role_3", 2023, "Face-controller");
		Sleep(1f);
		CreateEffect_Character("Role_3", 2024, "Face-controller");
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_3", 22, 20);
		Character_PlayExpression_Up("Role_3", 934);
		Character_PlayExpression_Down_Queued("Role_3", 941, 940, 2f);
		ShowSubtitleMacro(3, 42040);
		Character_PlayExpression_Macro("Role_3", 934, 940);
		CameraEnable("Camera_12");
		MoveCamera("Camera_12", "C12p2", 20f);
		Character_PlayExpression_Up("Role_1", 951);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 1f);
		ShowSubtitleMacro(1, 42041);
		Character_PlayExpression_Macro("Role_1", 951, 937);
		Character_TurnHead("Role_3", 0);
		Character_PlayAnimation_Queued_Macro("Role_3", 231, 232);
		Character_PlayExpression_Up_Queued("Role_3", 934, 935, 0.3f);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 42042);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 2f);
		ShowSubtitleMacro(3, 42043);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 0.5f);
		ShowSubtitleMacro(1, 42044);
		Character_PlayExpression_Macro("Role_1", 951, 937);
		Character_TurnHead("Role_1", 0);
		// Role_1's queued macro ends on id 1. After the 1.5 s Sleep and the teleports to the p2-1
		// points, id 1 is set directly, so the id after the teleport matches the end of the macro.
		Character_PlayAnimation_Queued_Macro("Role_1", 466, 1);
		Sleep(1.5f);
		Character_PlayExpression_Macro("Role_3", 935, 937);
		CharacterTeleport("Role_1", "R1p2-1");
		CharacterTeleport("Role_3", "R3p2-1");
		CharacterPlayAnimation("Role_1", 1);
		CameraCrossFade("Camera_12", "Camera_12-1", 1.5f);
		MoveCamera("Camera_12-1", "C12-1p2", 20f);
		// CharacterMoveAndWait moves Role_1 to R1p2-2 with 5 and 0.5 as given. The queued macro
		// after it ends on 467, and 467 is set directly again after the 1.5 s Sleep, before the
		// final teleport to the p3 points.
		CharacterMoveAndWait("Role_1", "R1p2-2", 5, 0.5f);
		Character_PlayAnimation_Queued_Macro("Role_1", 19, 467);
		Sleep(1.5f);
		CharacterPlayAnimation("Role_1", 467);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p3");
		Character_PlayAnimation_Queued_Macro("Role_3", 228, 229);
		Character_PlayExpression_Up("Role_1", 951);
		CameraCrossFade("Camera_12-1", "Camera_13", 1.5f);
		// Camera_13 looks at C13T0. One second into the shot, the C13T1 object enabled at setup is
		// moved to C13T1p2 over 2 s.
		CameraStartToLookAtPoint("Camera_13", "C13T0");
		MoveCamera("Camera_13", "C13p2", 20f);
		Sleep(1f);
		StoryObject_Move("C13T1", "C13T1p2", 2f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 42045);
		Character_PlayExpression_Macro("Role_1", 951, 937);
		Sleep(2f);
		// Closing fade to 1 over 2 s with a matching Sleep. PlayStory then hands off to ME41003
		// with id 19001 as the last call.
		CameraFadeTo(1f, 2f);
		Sleep(2f);
		PlayStory(19001, "ME41003");
	}
}
