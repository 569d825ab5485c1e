/// <summary>
/// Scripts one cutscene as a single unbranched sequence of M_StoryBase calls inside the InitStories
/// override. It opens on Role_57 alone. Then, while the screen is faded, it swaps in Role_1,
/// Role_2, Role_3, Role_5 and the story object Role_6, and runs their dialogue across a chain of
/// numbered cameras. Each spoken line pairs a queued expression with a subtitle id. The scene ends
/// by stopping the music and calling ChangeMapToExplore.
/// </summary>
public class ME27001 : M_StoryBase
{
	public ME27001()
	{
	}

	/// <summary>
	/// The call order below is the only sequencing: there are no branches, loops or stored values,
	/// so moving a call moves its point in the scene.
	/// </summary>
	protected override void InitStories()
	{
		// CameraFadeTo(1f, 0f) here and CameraFadeTo(0f, 1f) further down bracket the setup, so
		// Role_57 and the ten story objects Role_256 to Role_265 are enabled and posed before the
		// fade in.
		ChangeAmbientLight(74, 97, 130);
		CameraFadeTo(1f, 0f);
		Story_Music(189, 100, 2, 0, 0f, 1f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_57");
		StoryObject_Enable("Role_256");
		StoryObject_Enable("Role_257");
		StoryObject_Enable("Role_258");
		StoryObject_Enable("Role_259");
		StoryObject_Enable("Role_260");
		StoryObject_Enable("Role_261");
		StoryObject_Enable("Role_262");
		StoryObject_Enable("Role_263");
		StoryObject_Enable("Role_264");
		StoryObject_Enable("Role_265");
		CharacterPlayAnimation("Role_57", 1);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		ShowFullScreenSubtitleMacro(26001, 2, 2);
		MoveCamera("Camera_1", "C1p2", 10f);
		// R57p2 must match the point given to WaitCharacterMove below; the fade and the Sleep(1f)
		// between them are placed ahead of that wait.
		CharacterMove("Role_57", "R57p2", 5, 0.8f, 1);
		// The 1f second argument is paired with the Sleep(1f) that follows, as at every
		// CameraFadeTo with a 1f second argument in both scripts.
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		WaitCharacterMove("Role_57", "R57p2");
		CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_PlayExpression_Macro("Role_57", 934, 937);
		// The first argument is the number in the speaker's role name (57 for Role_57, and later
		// 5, 1, 2, 3 and 6); subtitle ids in this file run one by one from 26001 to 26032.
		ShowSubtitleMacro(57, 26002);
		ShowSubtitleMacro(57, 26003);
		Character_PlayAnimation_Queued_Macro("Role_57", 31, 32);
		Story_Music(40, 50, 2, 2, 0f, 1f);
		ShowSubtitleMacro(57, 26004);
		ShowSubtitleMacro(57, 26005);
		ShowSubtitleMacro(57, 26006);
		CameraCrossFade("Camera_2", "Camera_2-1", 0.5f);
		MoveCamera("Camera_2-1", "C2-1p2", 5f);
		ShowSubtitleMacro(57, 26007);
		MoveCamera("Camera_2-1", "C2-1p2", 10f);
		CreateEffect_Point("piyap1", 1031);
		// Plain ShowSubtitle is used for this last line before the cast swap, followed by Sleep,
		// WaitAnyKey and an explicit HideSubtitle, a pairing the macro lines in this file do not
		// use.
		ShowSubtitle(57, 26008);
		Sleep(3f);
		// Between this fade and the next CameraFadeTo(0f, 1f), Role_57 is disabled and Role_1,
		// Role_2, Role_3, Role_5 and Role_6 are enabled, posed and turned, so the swap is done
		// before the fade in.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		WaitAnyKey();
		HideSubtitle();
		DisableCharacter("Role_57");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_5");
		// Role_6 is driven only through StoryObject_ calls in both scripts, while Role_1 to Role_5
		// use only the Character_ family.
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_5", 1);
		StoryObject_PlayAnim("Role_6", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_TurnHead("Role_1", 1, 0.4f, 4f);
		Character_TurnHead("Role_2", 1, 0.4f, 4f);
		Character_TurnHead("Role_3", 1, 0.4f, 4f);
		Character_TurnHead("Role_5", 1, 0.4f, 4f);
		CameraCrossFade("Camera_2-1", "Camera_3", 0.5f);
		MoveCamera("Camera_3", "C3p2", 10f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// Together with the Sleep(1f) above, this gives three seconds between the fade in starting
		// and Role_1's first queued gesture.
		Sleep(2f);
		Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
		// Role_5 glances with head turns 3, then 4, then 0, one second apart; Role_2 repeats this
		// pattern in ME27002.
		Character_TurnHead("Role_5", 3, 0.4f, 4f);
		Sleep(1f);
		Character_TurnHead("Role_5", 4, 0.4f, 4f);
		Sleep(1f);
		Character_TurnHead("Role_5", 0, 0.4f, 4f);
		// Each spoken line is preceded by a queued expression with a duration (3f here, 1f or 2f
		// elsewhere), and a speaker's run of lines ends with Character_PlayExpression_Macro;
		// Role_2's closing calls in this file pass 918 instead of 901.
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 26009);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 26010);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26011);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayExpression_Macro("Role_2", 919, 922);
		ShowSubtitleMacro(2, 26012);
		Character_PlayExpression_Up("Role_2", 918);
		ShowSubtitleMacro(2, 26013);
		ShowSubtitleMacro(2, 26014);
		Character_TurnHead("Role_2", 0);
		// All five cast members are teleported to their p1-1 points just before Camera_5 is
		// enabled, so the new positions are in place when that shot starts.
		CharacterTeleport("Role_1", "R1p1-1");
		CharacterTeleport("Role_2", "R2p1-1");
		CharacterTeleport("Role_3", "R3p1-1");
		CharacterTeleport("Role_5", "R5p1-1");
		StoryObject_Teleport("Role_6", "R6p1-1");
		StoryObject_Look_Character("Role_6", "Role_3");
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		ShowSubtitleMacro(3, 26015);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26016);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_TurnHead("Role_1", 3);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26017);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26018);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26019);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 26020);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 12, 1);
		CameraEnable("Camera_7");
		CameraStartToLookAtPoint("Camera_7", "C7T1");
		MoveCamera("Camera_7", "C7p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_TurnHead("Role_1", 1, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26021);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_1", "Role_5");
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		ShowSubtitleMacro(5, 26022);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_Look_Character("Role_2", "Role_5");
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26023);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26024);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 26025);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		ShowSubtitleMacro(5, 26026);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		// No WaitCharacterMove follows: Role_5 is disabled one second after this move starts,
		// without waiting for the move to finish.
		CharacterMove("Role_5", "R5p2", 6, 1f, 1);
		Sleep(1f);
		DisableCharacter("Role_5");
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_5", 0);
		StoryObject_TurnHead("Role_6", 0);
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_2");
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_3", "R3p2");
		StoryObject_Teleport("Role_6", "R6p2");
		CameraCrossFade("Camera_7", "Camera_10", 0.5f);
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 20f);
		Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 26027);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 26028);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_Look_Character("Role_3", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_5", 113, 1);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 26029);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 26030);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 26031);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
		ShowSubtitleMacro(6, 26032);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// Music is stopped before ChangeMapToExplore, the final call; 14001 is also the first
		// argument that ME27002 passes to PlayStory at its end.
		Story_Music_Off(1, 0f);
		ChangeMapToExplore(14001, 124f, 77.3f, 57f, 0f);
	}
}
