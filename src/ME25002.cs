/// <summary>
/// Plays one cutscene as a single ordered run of calls in the InitStories override, ending with a
/// hand-off through PlayStory to "ME28001_plus". Shots are separated by camera switches
/// (CameraEnable or CameraCrossFade, each followed by MoveCamera to a p2 marker), and fades to 1f
/// open the scene, split it once in the middle and close it. Role_4 and Role_113 are enabled at the
/// start, while Role_57 is enabled only after Role_113 has been teleported to R113p2.
/// </summary>
public class ME25002 : M_StoryBase
{
	protected override void InitStories()
	{
		ChangeAmbientLight(80, 104, 140);
		// The zero duration means no Sleep follows; every other fade here is followed by a Sleep
		// equal to its second argument, such as the 1f after the fade back to 0f below.
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		// These arguments are identical to those of the Story_Music call that ME28001 makes just
		// before its PlayStory into this class.
		Story_Music(121, 121, 2, 2, 0F, 1f);
		EnableCharacter("Role_4");
		EnableCharacter("Role_113");
		StoryObject_Enable("C7-1T1");
		CharacterPlayAnimation("Role_4", 108);
		CharacterPlayAnimation("Role_113", 1);
		Character_PlayExpression_Macro("Role_4", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_113", 678, 1);
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Character_Look_Character("Role_113", "Role_4");
		// The first argument matches the speaking role's number (113 for Role_113, and later 4 and
		// 57). Lines play in call order rather than id order, so 28012 comes before 28011.
		ShowSubtitleMacro(113, 28001);
		Character_PlayAnimation_Queued_Macro("Role_113", 16, 17);
		ShowSubtitleMacro(113, 28002);
		Character_PlayAnimation_Queued_Macro("Role_113", 18, 1);
		Character_Look_Character("Role_4", "Role_113");
		// Role_4 was given 918/904 just above, and these queued calls name 918 and 904 as their
		// second arguments. The Macro call after the line sets 918/904 again.
		Character_PlayExpression_Up_Queued("Role_4", 919, 918, 0.5f);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 28003);
		Character_PlayExpression_Macro("Role_4", 918, 904);
		CameraEnable("Camera_3");
		CameraStartToLookAtPoint("Camera_3", "C3T1");
		MoveCamera("Camera_3", "C3p2", 20f);
		ShowSubtitleMacro(113, 28005);
		Character_PlayAnimation_Queued_Macro("Role_113", 107, 108);
		ShowSubtitleMacro(113, 28006);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Play_SoundEffect(4513, 1);
		Sleep(1f);
		Story_Music(189, 100, 2, 0, 0F, 1f);
		Scene_Sound(171, 1, 0.2f);
		CharacterPlayAnimation("Role_4", 115);
		Character_PlayExpression_Macro("Role_4", 947, 949);
		Play_SoundEffect(5149, 1);
		CharacterPlayAnimation("Role_113", 621);
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		MoveCamera("Camera_4", "C4p2", 10f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Character_PlayExpression_Up_Queued("Role_4", 948, 947, 0.5f);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		ShowSubtitleMacro(4, 28007);
		Character_PlayExpression_Macro("Role_4", 947, 904);
		CameraCrossFade("Camera_4", "Camera_5", 1.5f);
		MoveCamera("Camera_5", "C5p2", 20f);
		ShowSubtitleMacro(4, 28008);
		ShowSubtitleMacro(4, 28009);
		ShowSubtitleMacro(4, 28010);
		Character_TurnHead("Role_4", 1);
		Character_PlayExpression_Up_Queued("Role_4", 902, 942, 0.5f);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
		ShowSubtitleMacro(4, 28012);
		Character_PlayExpression_Macro("Role_4", 942, 904);
		Story_Music(51, 51, 2, 2, 0F, 1f);
		CharacterTeleport("Role_113", "R113p2");
		CharacterRotateToCharacter("Role_4", "Role_57", 1f);
		CharacterPlayAnimation("Role_4", 610);
		EnableCharacter("Role_57");
		CharacterPlayAnimation("Role_57", 1);
		CharacterMove("Role_57", "R57p2", 5, 0.8f, 14);
		Character_Look_Character("Role_4", "Role_57");
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6", "C6T1");
		MoveCamera("Camera_6", "C6p2", 10f);
		CharacterRotateToCharacterAndWait("Role_4", "Role_57", 1f);
		Character_Look_Character("Role_57", "Role_4");
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 28011);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 28014);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		CameraEnable("Camera_2-1");
		CameraStartToLookAtPoint("Camera_2-1", "C2-1T1");
		MoveCamera("Camera_2-1", "C2-1p2", 20f);
		Character_PlayExpression_Up("Role_4", 924);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 28015);
		Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
		ShowSubtitleMacro(4, 28016);
		Character_PlayExpression_Macro("Role_4", 924, 904);
		// R57p2 is the same point that Role_57's earlier non-waiting CharacterMove targeted. The
		// rotation that follows uses a 0f time.
		CharacterTeleport("Role_57", "R57p2");
		CharacterRotateToCharacter("Role_57", "Role_4", 0f);
		CharacterPlayAnimation("Role_57", 1);
		CameraEnable("Camera_7-1");
		// C7-1T1 was enabled at the start, so it exists as a look-at object here. It is moved to
		// C7-1T1p2 over 2f, matched by the Sleep(2f).
		CameraStartToLookAtObject("Camera_7-1", "C7-1T1");
		StoryObject_Move("C7-1T1", "C7-1T1p2", 2f);
		Sleep(2f);
		Scene_Sound(195, 0, 1f);
		CameraCrossFade("Camera_7-1", "Camera_7", 1.5f);
		MoveCamera("Camera_7", "C7p2", 20f);
		Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
		ShowSubtitleMacro(57, 28017);
		Character_PlayExpression_Macro("Role_57", 901, 904);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		PlayStory(11001, "ME28001_plus");
	}
}
