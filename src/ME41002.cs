/*
 * Scripts a second cutscene in the same linear style. Role_58 and Role_215 are placed under a
 * fade, and Role_215 is moved to R215p2, speaks, and is moved back and disabled. The rest of the
 * scene alternates between Role_58 and Role_57 across a chain of cross-faded cameras. From
 * Role_58's first disable onward, the two are swapped with DisableCharacter and EnableCharacter,
 * and each swap is followed by a teleport or by animation and expression calls. The scene ends
 * with a fade and ChangeMapToExplore instead of starting another story.
 */
using UnityEngine;

public class ME41002 : M_StoryBase
{
    protected override void InitStories()
    {
		ChangeAmbientLight(57, 74, 100);
		Story_Music(189, 100, 2);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_58");
		EnableCharacter("Role_215");
		CharacterPlayAnimation("Role_58", 26);
		CharacterPlayAnimation("Role_215", 194);
		// Full-screen subtitle id 42046 continues the numbering right after the last id used in
		// ME41001. The fade back to 0 comes after it and after the camera and Role_215 moves are
		// started.
		ShowFullScreenSubtitleMacro(42046, 2, 2);
		MoveCamera("Camera_1", "C1p2", 20f);
		// The move starts under the fade, and WaitCharacterMove on the same point R215p2 comes
		// only after the fade-in and a 1 s Sleep. The rotation toward Role_58 is issued only after
		// that wait.
		CharacterMove("Role_215", "R215p2", 195, 0.7f, 194);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		WaitCharacterMove("Role_215", "R215p2");
		CharacterRotateToCharacter("Role_215", "Role_58", 0f);
		Character_PlayAnimation_Queued_Macro("Role_215", 52, 53);
		Character_PlayExpression_Up("Role_215", 901);
		ShowSubtitleMacro(215, 42047);
		Character_PlayExpression_Down_Queued("Role_215", 905, 904, 2f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_215", 54, 194);
		Character_PlayExpression_Up("Role_215", 942);
		Character_PlayExpression_Down_Queued("Role_215", 945, 944, 2f);
		// Music changes after the Camera_2 shot starts and before subtitle 42048, not at a camera
		// cut.
		Story_Music(40, 40, 2);
		ShowSubtitleMacro(215, 42048);
		Character_PlayExpression_Macro("Role_215", 942, 944);
		Character_PlayExpression_Up("Role_58", 952);
		Character_PlayExpression_Down_Queued("Role_58", 905, 904, 2f);
		ShowSubtitleMacro(58, 42049);
		Character_PlayExpression_Up_Queued("Role_58", 952, 901, 1f);
		Character_PlayAnimation_Queued_Macro("Role_215", 56, 194);
		Character_PlayExpression_Down_Queued("Role_215", 945, 944, 2f);
		ShowSubtitleMacro(215, 42050);
		Character_PlayExpression_Macro("Role_215", 942, 944);
		Character_PlayExpression_Up("Role_58", 924);
		Character_PlayExpression_Down_Queued("Role_58", 926, 925, 2f);
		ShowSubtitleMacro(58, 42051);
		Character_PlayExpression_Macro("Role_58", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_215", 52, 53);
		Character_PlayExpression_Up("Role_215", 939);
		Character_PlayExpression_Down_Queued("Role_215", 941, 940, 2f);
		ShowSubtitleMacro(215, 42052);
		Character_PlayExpression_Macro("Role_215", 939, 940);
		// Role_215 is moved back to R215p1 with 1.5 as the fourth argument. A Sleep of the same
		// 1.5 s, rather than WaitCharacterMove, precedes the disable.
		CharacterMove("Role_215", "R215p1", 195, 1.5f, 194);
		Sleep(1.5f);
		DisableCharacter("Role_215");
		Character_TurnHead("Role_58", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_58", 930, 929, 0.3f);
		Character_PlayExpression_Down("Role_58", 944);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		ShowSubtitleMacro(58, 42053);
		Character_PlayExpression_Up_Queued("Role_58", 930, 929, 0.3f);
		ShowSubtitleMacro(58, 42054);
		Character_PlayExpression_Up_Queued("Role_58", 930, 929, 0.3f);
		ShowSubtitleMacro(58, 42055);
		Character_TurnHead("Role_58", 2, 0.6f, 4f);
		Character_PlayExpression_Up("Role_58", 930);
		Sleep(1.5f);
		// From here Role_58 and Role_57 are never enabled together: each DisableCharacter of one
		// is followed at once by EnableCharacter of the other.
		DisableCharacter("Role_58");
		EnableCharacter("Role_57");
		CharacterPlayAnimation("Role_57", 26);
		Character_PlayExpression_Macro("Role_57", 919, 904);
		CameraCrossFade("Camera_3", "Camera_4", 1.5f);
		MoveCamera("Camera_4", "C4p2", 20f);
		ShowSubtitleMacro(57, 42058);
		ShowSubtitleMacro(57, 42059);
		Character_PlayExpression_Up("Role_57", 935);
		ShowSubtitleMacro(57, 42060);
		Character_PlayAnimation_Queued_Macro("Role_57", 27, 1);
		Character_PlayExpression_Macro("Role_57", 920, 904);
		ShowSubtitleMacro(57, 42062);
		Character_PlayExpression_Macro("Role_57", 924, 925);
		ShowSubtitleMacro(57, 42063);
		Character_TurnHead("Role_57", 0);
		CharacterRotateToAngle("Role_57", 310f, 0f);
		CameraCrossFade("Camera_4", "Camera_5", 1.5f);
		MoveCamera("Camera_5", "C5p2", 20f);
		ShowSubtitleMacro(58, 42066);
		Character_PlayAnimation_Queued_Macro("Role_57", 10, 11);
		ShowSubtitleMacro(57, 42067);
		ShowSubtitleMacro(57, 42068);
		ShowSubtitleMacro(57, 42069);
		Character_PlayExpression_Macro("Role_57", 924, 944);
		ShowSubtitleMacro(58, 42070);
		Character_PlayAnimation_Queued_Macro("Role_57", 12, 3);
		Character_TurnHead("Role_57", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_57", 919, 918, 3f);
		Character_PlayExpression_Down("Role_57", 932);
		CameraCrossFade("Camera_5", "Camera_6", 1.5f);
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		ShowSubtitleMacro(57, 42071);
		ShowSubtitleMacro(57, 42072);
		DisableCharacter("Role_57");
		EnableCharacter("Role_58");
		// Role_58 is teleported to R57p2, a point named with Role_57's number, and its head turn
		// is reset to 0 before the next cut.
		CharacterTeleport("Role_58", "R57p2");
		Character_TurnHead("Role_58", 0);
		CameraCrossFade("Camera_6", "Camera_7", 1.5f);
		MoveCamera("Camera_7", "C7p2", 20f);
		CharacterRotateToAngleMacro("Role_58", 110f, 0.5f, 5);
		Character_PlayAnimation_Queued_Macro("Role_58", 91, 92);
		Character_PlayExpression_Macro("Role_58", 924, 944);
		ShowSubtitleMacro(58, 42073);
		Character_TurnHead("Role_58", 1, 0.4f, 4f);
		Character_PlayExpression_Macro("Role_58", 924, 925);
		ShowSubtitleMacro(58, 42074);
		Character_TurnHead("Role_58", 2, 0.4f, 4f);
		ShowSubtitleMacro(58, 42075);
		ShowSubtitleMacro(58, 42076);
		Character_PlayExpression_Macro("Role_58", 919, 925);
		ShowSubtitleMacro(58, 42077);
		ShowSubtitleMacro(58, 42078);
		Character_TurnHead("Role_58", 0, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_58", 93, 1);
		Character_PlayExpression_Macro("Role_58", 924, 925);
		ShowSubtitleMacro(58, 42079);
		Character_PlayExpression_Up_Queued("Role_58", 919, 918, 0.3f);
		ShowSubtitleMacro(58, 42080);
		DisableCharacter("Role_58");
		EnableCharacter("Role_57");
		Character_PlayExpression_Macro("Role_57", 918, 925);
		Character_TurnHead("Role_57", 0);
		CharacterTeleport("Role_57", "R57p3");
		CameraCrossFade("Camera_7", "Camera_8", 1.5f);
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		CharacterRotateToAngleMacro("Role_57", 270f, 0.5f, 5);
		Character_PlayAnimation_Queued_Macro("Role_57", 25, 26);
		ShowSubtitleMacro(57, 42081);
		Character_PlayExpression_Macro("Role_58", 918, 925);
		ShowSubtitleMacro(57, 42082);
		DisableCharacter("Role_57");
		EnableCharacter("Role_58");
		CharacterTeleport("Role_58", "R57p3-1");
		CharacterPlayAnimation("Role_58", 26);
		Character_PlayExpression_Macro("Role_58", 919, 925);
		CameraCrossFade("Camera_8", "Camera_9-1", 1.5f);
		ShowSubtitleMacro(58, 42083);
		// Camera_9-1 is the only camera in this scene given a 3 s move followed by
		// Wait_Camera_Stop. Subtitle 42083 is shown before the move starts, and the next
		// expression and line come after the wait.
		MoveCamera("Camera_9-1", "C9-1p2", 3f);
		Wait_Camera_Stop("Camera_9-1");
		Character_PlayExpression_Macro("Role_58", 924, 932);
		ShowSubtitleMacro(58, 42084);
		CameraCrossFade("Camera_9-1", "Camera_10", 1.5f);
		CameraStartToLookAtPoint("Camera_10", "C10T1");
		MoveCamera("Camera_10", "C10p2", 20f);
		Sleep(3f);
		// Closing fade to 1 over 1 s with a matching Sleep. ChangeMapToExplore is then the last
		// call, with its numeric arguments as given.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		ChangeMapToExplore(1000, 666f, 19.1f, 706f, -187f);
	}
}
