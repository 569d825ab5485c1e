/// <summary>
/// Plays one scripted cutscene: a single override builds the whole scene as a straight-line list of
/// calls into M_StoryBase. The order of the calls is the timeline. The scene opens faded out,
/// stages the actors, fades in, cuts between camera shots while Role_1 and Role_51 trade subtitled
/// lines, then fades out and switches to an explore map. Actor, camera and point names are the
/// shared state: each name must be enabled before it is animated, moved or aimed at.
/// </summary>
public class ME11004_plus : M_StoryBase
{
	/// <summary>
	/// Empty. Any setup comes from the base constructor, which runs implicitly before this body.
	/// </summary>
	public ME11004_plus()
	{

	}

	/// <summary>
	/// Every step is issued in this one method, so moving a call moves it on the timeline. The
	/// Sleep calls are the only explicit pauses in it.
	/// </summary>
	protected override void InitStories()
	{
		// Sound is started and music is turned off before anything is shown. Music comes back only
		// with the Story_Music call partway through the dialogue.
		Scene_Sound(173, 1, 0.2f);
		Story_Music_Off(0, 0f);
		// Fades to 1 over a duration of 0 before any actor is enabled, so the staging below
		// happens under this fade. The CameraFadeTo(0f, 1f) further down reverses it.
		CameraFadeTo(1f, 0);
		ChangeAmbientLight(48, 63, 85);

		// 初始阶段
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		// C7-1T1 is enabled at the start even though only the Camera_7-1 shot near the end looks
		// at it and moves it.
		StoryObject_Enable("C7-1T1");
		EnableCharacter("Role_51");
		CharacterPlayAnimation("Role_1", 32);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_51", 1);
		Character_TurnHead("Role_1", 2);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_51", 901, 904);

		// Eight background roles share one list: enabled, given animation 1, moved, then disabled.
		// All four blocks must name the same roles, or one is left enabled or is moved while
		// disabled.
		EnableCharacter("Role_225");
		EnableCharacter("Role_226");
		EnableCharacter("Role_227");
		EnableCharacter("Role_228");
		EnableCharacter("Role_229");
		EnableCharacter("Role_231");
		EnableCharacter("Role_232");
		EnableCharacter("Role_235");
		CharacterPlayAnimation("Role_225", 1);
		CharacterPlayAnimation("Role_226", 1);
		CharacterPlayAnimation("Role_227", 1);
		CharacterPlayAnimation("Role_228", 1);
		CharacterPlayAnimation("Role_229", 1);
		CharacterPlayAnimation("Role_231", 1);
		CharacterPlayAnimation("Role_232", 1);
		CharacterPlayAnimation("Role_235", 1);

		// Each role walks to its own point, named R followed by its number and p2, with the same 5
		// and 0.5f arguments for all eight.
		CharacterMove("Role_225", "R225p2", 5, 0.5f);
		CharacterMove("Role_226", "R226p2", 5, 0.5f);
		CharacterMove("Role_227", "R227p2", 5, 0.5f);
		CharacterMove("Role_228", "R228p2", 5, 0.5f);
		CharacterMove("Role_229", "R229p2", 5, 0.5f);
		CharacterMove("Role_231", "R231p2", 5, 0.5f);
		CharacterMove("Role_232", "R232p2", 5, 0.5f);
		CharacterMove("Role_235", "R235p2", 5, 0.5f);

		MoveCamera("Camera_1", "C1p2", 10f);

		// Fades back to 0 over 1f, after the actors and Camera_1's move are already set up.
		CameraFadeTo(0f, 1f);
		Sleep(1f);

		Character_TurnHead("Role_51", 4);

		// The 1f sleep plus this 3f gives 4 seconds after the fade-in starts before the background
		// roles are disabled.
		Sleep(3f);
		DisableCharacter("Role_225");
		DisableCharacter("Role_226");
		DisableCharacter("Role_227");
		DisableCharacter("Role_228");
		DisableCharacter("Role_229");
		DisableCharacter("Role_231");
		DisableCharacter("Role_232");
		DisableCharacter("Role_235");

		// The first cut is a 0.5f cross-fade. Later shots mostly just enable a new camera instead,
		// and cross-fades are used again only for the Camera_7 chain and the cut to Camera_11.
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		MoveCamera("Camera_2", "C2p2", 10f);
		Sleep(3f);
		Character_TurnHead("Role_51", 0);

		// Every new shot follows this pattern: enable the camera, aim it at a point named after it
		// ending in T1, and move it to a point ending in p2. The last argument varies from 10f to
		// 30f.
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 15f);

		// In each dialogue block, the first argument of ShowSubtitleMacro matches the speaking
		// role's number (1, 6 or 51). The second argument counts up by one from 75 to 116 across
		// the scene. Down_Queued runs before each line, and a closing Macro call follows the
		// block.
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 75);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 76);
		Character_PlayExpression_Macro("Role_1", 918, 922);

		// Role_6 is a story object, not a character, so it is driven only through StoryObject_
		// calls.
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
		ShowSubtitleMacro(6, 77);

		Character_PlayExpression_Up("Role_1", 919);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1.0f);
		ShowSubtitleMacro(1, 78);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 79);
		Character_PlayExpression_Macro("Role_1", 918, 922);

		// This is the only move that takes a fifth argument. It is paired with the
		// WaitCharacterMove below on the same point, so one Role_6 line plays before the script
		// waits on the move.
		CharacterMove("Role_51", "R51p3", 5, 0.5f, 3);

		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		ShowSubtitleMacro(6, 80);

		WaitCharacterMove("Role_51", "R51p3");
		Character_TurnHead("Role_1", 4);

		Character_PlayExpression_Macro("Role_1", 936, 940);
		ShowSubtitleMacro(1, 81);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
		Sleep(1f);

		// Role_6 is placed at R6p2, moved to R6p2-1 later, and put back at R6p2 afterwards. Each
		// placement is a teleport, not a move.
		StoryObject_Teleport("Role_6", "R6p2");
		CharacterRotateToCharacter("Role_1", "Role_51", 1f);

		Character_TurnHead("Role_1", 0);

		// Role_1 is teleported and Role_51 is then turned toward it with a duration of 0f. The
		// turn comes after the teleport, so it uses Role_1's new position.
		CharacterTeleport("Role_1", "R1p2");
		CharacterRotateToCharacter("Role_51", "Role_1", 0f);

		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 15f);
		Sleep(1f);

		Character_PlayExpression_Up("Role_51", 909);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 2.0f);
		ShowSubtitleMacro(51, 82);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 83);
		Character_PlayExpression_Macro("Role_51", 909, 913);

		Character_Look_StoryObject("Role_1", "Role_6");
		Character_PlayExpression_Up("Role_1", 936);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 3.0f);
		ShowSubtitleMacro(1, 84);

		Character_Look_Character("Role_1", "Role_51");
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 85);

		Character_PlayExpression_Macro("Role_1", 936, 922);


		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);

		ShowSubtitleMacro(51, 86);
		Character_PlayExpression_Macro("Role_51", 908, 955);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 87);
		// Music restarts here, in the middle of Role_51's lines, not at a shot boundary.
		Story_Music(13, 13, 2, 2, 0f, 1f);
		Character_PlayExpression_Up("Role_51", 907);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 88);
		Character_PlayExpression_Macro("Role_51", 907, 913);

		Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		Character_PlayExpression_Up_Queued("Role_1", 942, 901, 2.0f);
		Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2.0f);
		ShowSubtitleMacro(1, 89);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 90);
		Character_PlayExpression_Macro("Role_51", 907, 913);

		Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);

		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 15f);

		Character_PlayExpression_Macro("Role_1", 903, 955);
		Sleep(1f);

		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 91);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 15f);

		Character_PlayExpression_Up("Role_51", 908);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 5.0f);
		ShowSubtitleMacro(51, 92);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 93);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 94);
		Character_PlayExpression_Macro("Role_51", 908, 914);
		// Camera_7-1 is aimed at the object C7-1T1 rather than at a point. Moving C7-1T1 to
		// C7-1T1p3 therefore drags the view with it.
		CameraCrossFade("Camera_7", "Camera_7-1", 0.5f);
		CameraStartToLookAtObject("Camera_7-1", "C7-1T1");
		StoryObject_Move("C7-1T1", "C7-1T1p3", 10f);
		Character_PlayExpression_Up("Role_51", 919);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
		ShowSubtitleMacro(51, 95);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
		ShowSubtitleMacro(51, 96);
		Character_PlayExpression_Up("Role_51", 936);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
		ShowSubtitleMacro(51, 97);
		Character_PlayExpression_Macro("Role_51", 936, 922);

		CameraCrossFade("Camera_7-1", "Camera_7-2", 0.5f);
		CameraStartToLookAtPoint("Camera_7-2", "C7-2T1");
		// This is the longest camera move in the scene, at 30f, and it covers four subtitles.
		MoveCamera("Camera_7-2", "C7-2p2-1", 30f);
		Character_PlayExpression_Up("Role_51", 901);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 98);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 99);
		Character_PlayExpression_Macro("Role_51", 901, 904);

		// The turn to 60f and the later turn back toward Role_1 both use 0.5f and 5. The animation
		// and subtitles between them play after the first turn is issued.
		CharacterRotateToAngleMacro("Role_51", 60f, 0.5f, 5);
		Character_PlayAnimation_Queued_Macro("Role_51", 16, 17);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 100);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 101);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		// This is the only call to the Wait variant, and it ends Role_51's 16/17 sequence with 18
		// before returning to 1.
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_51", 18, 1);

		CharacterRotateToCharacterMacro("Role_51", "Role_1", 0.5f, 5);
		Character_PlayExpression_Up("Role_51", 919);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 5.0f);
		ShowSubtitleMacro(51, 102);
		Character_PlayExpression_Up("Role_51", 918);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 4.0f);
		ShowSubtitleMacro(51, 103);
		Character_PlayExpression_Macro("Role_51", 918, 922);

		StoryObject_Teleport("Role_6", "R6p2-1");
		CharacterPlayAnimation("Role_51", 3);

		CameraCrossFade("Camera_7-2", "Camera_11", 0.5f);
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		MoveCamera("Camera_11", "C11p2", 15f);
		Character_PlayExpression_Up("Role_51", 907);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 104);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 105);
		Character_PlayExpression_Macro("Role_51", 907, 913);

		StoryObject_Teleport("Role_6", "R6p2");
		StoryObject_RotateTo_Character("Role_6", "Role_51", 0f);

		CameraEnable("Camera_12");
		CameraStartToLookAtPoint("Camera_12", "C12T1");
		MoveCamera("Camera_12", "C12p2", 20f);

		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		// The combined macro plays 52/53 and shows subtitle 106 for role 1 in one call, after a
		// separate 52/53 queue and expression.
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 106);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		// The same queued call is issued twice in a row, so 54 then 1 is queued twice.
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 107);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 108);
		Character_PlayExpression_Macro("Role_51", 907, 913);

		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 109);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

		CameraEnable("Camera_13");
		CameraStartToLookAtPoint("Camera_13", "C13T1");
		MoveCamera("Camera_13", "C13p2", 20f);

		Character_PlayExpression_Macro("Role_51", 908, 954);
		Sleep(1f);
		Character_PlayExpression_Up("Role_51", 907);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 110);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 4.0f);
		ShowSubtitleMacro(51, 111);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 112);
		// This is the only TurnHead call with the two extra float arguments 0.4f and 4f. The head
		// is turned back by the Character_Look_Character call in the next shot.
		Character_TurnHead("Role_51", 4, 0.4f, 4f);
		Character_PlayExpression_Up("Role_51", 921);
		Character_PlayExpression_Down_Queued("Role_51", 923, 922, 3.0f);
		ShowSubtitleMacro(51, 113);
		Character_PlayExpression_Macro("Role_51", 921, 922);

		Sleep(1f);

		CameraEnable("Camera_14");
		CameraStartToLookAtPoint("Camera_14", "C14T1");
		MoveCamera("Camera_14", "C14p2", 20f);

		Character_Look_Character("Role_51", "Role_1");
		Character_PlayExpression_Up("Role_1", 907);
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 56, 1, 1, 114);
		Character_PlayExpression_Macro("Role_1", 907, 913);

		Character_PlayExpression_Macro("Role_51", 901, 954);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_51", 905, 904, 3.0f);
		ShowSubtitleMacro(51, 115);
		Character_PlayExpression_Macro("Role_51", 901, 904);

		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 52, 53, 1, 116);
		Character_PlayExpression_Macro("Role_1", 901, 904);

		// Fades to 1 over 1f and sleeps 1f before the map change, so the switch happens with the
		// fade complete.
		CameraFadeTo(1f, 1f);
		Sleep(1f);

		// Last call of the scene. It takes a map number of 3002 and four float values. Anything
		// added after it would run only after the map change has been issued.
		ChangeMapToExplore(3002, 224f, 36.3f, 153f, 270f);
	}
}
