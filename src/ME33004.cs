/*
 * Scripts one long cutscene as a straight run of calls inside InitStories, each handing a step to
 * the inherited M_StoryBase helpers in the order written. Roles, cameras and scene object 460 are
 * set up while CameraFadeTo's first argument is 1.0. Several dialogue blocks follow, then a second
 * fade lets the script teleport everyone and add nine more roles before a section with Role_51.
 * Subtitle ids climb from 38075 to 38101 in call order, and the closing PlayStory call passes
 * "ME33005", the next class in this document.
 */
using UnityEngine;

public class ME33004 : M_StoryBase {
	public ME33004() { }

	/// <summary>
	/// There are no branches, so moving a line changes when it happens on screen. Each
	/// ShowSubtitleMacro takes the speaker's role number as its first argument, for example 63 for
	/// lines spoken while "Role_63" is animated.
	/// </summary>
	protected override void InitStories() {
		ChangeAmbientLight(68, 89, 120);
		Story_Music(225,225,2);
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_53");
		EnableCharacter("Role_63");
		// HideSceneObject is called for 460 here and again with false near the end of the scene.
		// The separate story object "Role_460" is enabled and given animation 2009.
		HideSceneObject(460);
		StoryObject_Enable("Role_460");
		StoryObject_PlayAnim("Role_460", 2009);

		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		CharacterPlayAnimation("Role_53", 1);
		CharacterPlayAnimation("Role_63", 26);
		CharacterRotateToCharacter("Role_1", "Role_63");
		CharacterRotateToCharacter("Role_3", "Role_63");
		CharacterRotateToCharacter("Role_4", "Role_63");
		CharacterRotateToCharacter("Role_53", "Role_63");
		MoveCamera("Camera_1", "C1p2", 20.0f);
		// The second argument, 1.0, equals the Sleep(1.0f) that follows, so the first line of
		// dialogue waits for it.
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		Character_PlayAnimation_Queued_Macro("Role_63", 27);
		// Dialogue block pattern: an Up expression, then one Down_Queued before each subtitle,
		// then a Macro that pairs the Up value with the Down rest value. Here that pair is 907 and
		// 913.
		Character_PlayExpression_Up("Role_63", 907);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2.0f);
		ShowSubtitleMacro(63, 38075);

		CameraCrossFade("Camera_1", "Camera_1-1", 0.5f);
		MoveCamera("Camera_1-1", "C1-1p2", 20.0f);
		// The 52, 53 gesture started here is followed by 54 once the block's subtitles are done.
		// Role_1 uses the same pairing below.
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2.0f);
		ShowSubtitleMacro(63, 38076);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2.0f);
		ShowSubtitleMacro(63, 38077);
		Character_PlayExpression_Macro("Role_63", 907, 913);
		Character_PlayAnimation_Queued_Macro("Role_63", 54);

		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38078);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 38079);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54);

		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20.0f);
		Character_PlayAnimation_Queued_Macro("Role_63", 110);
		Character_PlayExpression_Up("Role_63", 911);
		Character_PlayExpression_Down_Queued("Role_63", 915, 913, 1.0f);
		ShowSubtitleMacro(63, 38080);
		Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2.0f);
		ShowSubtitleMacro(63, 38081);
		Character_PlayExpression_Macro("Role_63", 907, 913);

		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2.0f);
		ShowSubtitleMacro(1, 38082);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_PlayAnimation_Queued_Macro("Role_1", 54);

		Character_PlayExpression_Up("Role_63", 901);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38083);
		Character_PlayAnimation_Queued_Macro("Role_63", 12);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38084);
		Character_PlayExpression_Macro("Role_63", 901, 904);

		// The music changes and the fade value goes back to 1.0, so the teleports, new roles and
		// animation changes below all happen before the next CameraFadeTo(0.0f, 1.0f).
		Story_Music(61,61,2);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		StoryObject_Enable("Role_461");

		// Each teleport target is named after its role number plus p2, so "Role_53" goes to
		// "R53p2".
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		CharacterTeleport("Role_53", "R53p2");
		CharacterTeleport("Role_63", "R63p2");

		EnableCharacter("Role_204");
		EnableCharacter("Role_205");
		EnableCharacter("Role_206");
		EnableCharacter("Role_207");
		EnableCharacter("Role_208");
		EnableCharacter("Role_209");
		EnableCharacter("Role_210");
		EnableCharacter("Role_211");
		EnableCharacter("Role_212");

		CharacterPlayAnimation("Role_63", 1);
		CharacterPlayAnimation("Role_1", 3);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		Character_PlayExpression_Macro("Role_1", 901, 913);
		Character_PlayExpression_Macro("Role_3", 901, 913);
		Character_PlayExpression_Macro("Role_4", 901, 913);
		Character_PlayExpression_Macro("Role_53", 901, 913);

		CharacterPlayAnimation("Role_204", 511);
		CharacterPlayAnimation("Role_205", 511);
		CharacterPlayAnimation("Role_206", 511);
		CharacterPlayAnimation("Role_207", 511);
		CharacterPlayAnimation("Role_208", 511);
		CharacterPlayAnimation("Role_209", 511);
		CharacterPlayAnimation("Role_210", 511);
		CharacterPlayAnimation("Role_211", 511);
		CharacterPlayAnimation("Role_212", 511);

		CameraEnable("Camera_4");
		Camera_MovePath("Camera_4", "CameraPath_1");
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		Character_PlayExpression_Up("Role_63", 903);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38085);
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 2.0f);
		ShowSubtitleMacro(63, 38086);
		Character_PlayExpression_Macro("Role_63", 903, 904);

		// A crossfade of 0.5 is used for most cuts in this file. The 1.5 crossfade to Camera_10-1
		// is the one exception.
		CameraCrossFade("Camera_4", "Camera_5", 0.5f);
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20.0f);
		Character_PlayAnimation_Queued_Macro("Role_63", 54);
		Character_PlayExpression_Up("Role_63", 935);
		Character_PlayExpression_Down_Queued("Role_63", 938, 937, 2.0f);
		ShowSubtitleMacro(63, 38087);
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayExpression_Down_Queued("Role_63", 938, 937, 2.0f);
		ShowSubtitleMacro(63, 38088);
		Character_PlayExpression_Macro("Role_63", 935, 937);

		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20.0f);
		Character_PlayExpression_Up_Queued("Role_1", 910, 909, 0.3f);
		ShowSubtitleMacro(1, 38089);
		ShowSubtitleMacro(1, 38090);
		// Role_1's head turns with 2 here and goes back to 0 after subtitle 38091. Both calls pass
		// the same 0.4 and 4.0.
		Character_TurnHead("Role_1", 2, 0.4f, 4.0f);
		Character_PlayExpression_Up("Role_1", 910);
		ShowSubtitleMacro(1, 38091);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.0f);
		Character_TurnHead("Role_1", 0, 0.4f, 4.0f);
		Sleep(1.0f);
		Character_PlayExpression_Macro("Role_1", 942, 944);
		ShowSubtitleMacro(1, 38092);

		// Role_51's expression is set before the role is enabled. The role stays in the scene
		// until DisableCharacter runs after the Camera_10 shot.
		Character_PlayExpression_Macro("Role_51", 909, 913);
		EnableCharacter("Role_51");
		CharacterPlayAnimation("Role_51", 11);
		CameraCrossFade("Camera_6", "Camera_7", 0.5f);
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 10.0f);
		Sleep(3.0f);

		CameraCrossFade("Camera_7", "Camera_8", 0.5f);
		MoveCamera("Camera_8", "C8p2", 25.0f);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 2.0f);
		ShowSubtitleMacro(51, 38093);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 2.0f);
		ShowSubtitleMacro(51, 38094);
		Character_PlayAnimation_Queued_Macro("Role_51", 12, 3);
		Character_PlayExpression_Up("Role_51", 901);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 2.0f);
		ShowSubtitleMacro(51, 38095);
		Character_PlayExpression_Macro("Role_51", 901, 904);

		CameraCrossFade("Camera_8", "Camera_9", 0.5f);
		MoveCamera("Camera_9", "C9p2", 10.0f);
		// Effects 2009 and 2010 are attached to Role_1 at the bones "FU-Bone002" and "FU-Bone004"
		// before Role_1's next lines.
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		// Two statements share this line: the expression macro (951, 937) is set, then subtitle
		// 38096 is shown.
		Character_PlayExpression_Macro("Role_1", 951, 937); ShowSubtitleMacro(1, 38096);
		Character_Look_Character("Role_1", "Role_51");
		CameraCrossFade("Camera_9", "Camera_9-1", 0.5f);
		CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
		MoveCamera("Camera_9-1", "C9-1p2", 15.0f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
		Sleep(1.0f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 951, 5.0f);
		ShowSubtitleMacro(1, 38097);
		Character_TurnHead("Role_1", 2, 0.4f, 4.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Macro("Role_1", 951, 937); ShowSubtitleMacro(1, 38098);

		CameraCrossFade("Camera_9-1", "Camera_10", 0.5f);
		MoveCamera("Camera_10", "C10p2", 10.0f);
		// Holds of 3.0, 3.0 and 5.0 run across Camera_10, Camera_10-1 and Camera_11 with no
		// dialogue, 11.0 in total before the closing fade.
		Sleep(3.0f);
		DisableCharacter("Role_51");
		CameraCrossFade("Camera_10", "Camera_10-1", 1.5f);
		MoveCamera("Camera_10-1", "C10-1p2", 10.0f);
		Sleep(3.0f);
		CameraCrossFade("Camera_10-1", "Camera_11", 0.5f);
		Camera_MovePath("Camera_11", "CameraPath_2");
		Sleep(5.0f);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);

		HideSceneObject(460, false);
		Story_Music(2,2,2,2);
		// Three full-screen subtitles, 38099 to 38101, run in order before PlayStory hands off
		// with id 19001. ME33005 and ME33009 pass the same id.
		ShowFullScreenSubtitleMacro(38099);
		ShowFullScreenSubtitleMacro(38100);
		ShowFullScreenSubtitleMacro(38101);
		PlayStory(19001, "ME33005");
	}
}
