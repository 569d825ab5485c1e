/// <summary>
/// Plays a night dialogue scene as one fixed run of M_StoryBase calls in InitStories. Light, music,
/// Camera_1, three characters, two story objects and an effect are set up between CameraFadeTo(1f,
/// 0f) and CameraFadeTo(0f, 1f). Lines then play as subtitle IDs wrapped in expression, animation
/// and gaze calls. Role_2 and Role_3 are repositioned before a cut to Camera_2. The run ends with a
/// fade, Story_Music_Off and ChangeMapToExplore as its last call.
/// </summary>
public class ME26007_night : M_StoryBase
{
	/// <summary>
	/// Does no work itself; every scene step is in InitStories.
	/// </summary>
	public ME26007_night()
	{
	}

	/// <summary>
	/// Steps are issued in source order with no branches or loops, so the order of lines here is
	/// the order of the scene. Each role and camera is enabled before any later call names it.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(85, 112, 150);
		Story_Music(3, 3, 2, 0, 0f, 1f);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		// Only roles enabled in this block are used below. A new role needs its EnableCharacter or
		// StoryObject_Enable call here, ahead of its first animation, gaze or subtitle.
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_266");
		CharacterPlayAnimation("Role_1", 14);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 14);
		StoryObject_PlayAnim("Role_6", 1);
		StoryObject_PlayAnim("Role_266", 2031);
		Character_TurnHead("Role_1", 2, 0.4f, 6f);
		Character_PlayExpression_Macro("Role_1", 903, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		CreateEffect_Point("effect_phoenix5", 1024);
		Character_Look_Character("Role_3", "Role_1");
		CameraStartToLookAtPoint("Camera_1", "C1T1");
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		Sleep(2f);
		Character_TurnHead("Role_3", 1, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		// The first argument of ShowSubtitleMacro matches the number of the role whose expression
		// calls surround it: 3 here for Role_3, and 2, 1 and 6 for the other speakers. Change both
		// together when a line moves to another role.
		ShowSubtitleMacro(3, 24219);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 24220);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 113, 1);
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_2", "Role_3");
		Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24221);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		ShowSubtitleMacro(2, 24222);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		Character_TurnHead("Role_3", 0);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2f);
		Sleep(2f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro(3, 24223);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		// Role_6 is driven only through StoryObject_ calls, and its lines use subtitle argument 6.
		// Keep to that call family when adding steps for it.
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
		ShowSubtitleMacro(6, 24224);
		ShowSubtitleMacro(1, 24225);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
		Character_TurnHead("Role_1", 0);
		// Role_2 and Role_3 are teleported and Role_6 is turned to 238f before Camera_2 is
		// enabled, so the repositioning comes before the cut. Role_1 rotates to the same 238f
		// angle just below.
		CharacterTeleport("Role_2", "R2p2");
		CharacterTeleport("Role_3", "R3p2");
		StoryObject_RotateTo_Angle("Role_6", 238f, 0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 20f);
		StoryObject_Look_Character("Role_6", "Role_1");
		CharacterRotateToAngleMacro("Role_1", 238f, 0.5f, 5);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_2", "Role_1");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24226);
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
		Play_SoundEffect(6518, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24227);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24228);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		StoryObject_Look_Character("Role_6", "Role_2");
		Character_Look_Character("Role_1", "Role_2");
		Character_PlayAnimation_Queued_Macro("Role_2", 97, 1);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		ShowSubtitleMacro(2, 24229);
		Character_PlayExpression_Macro("Role_2", 918, 904);
		StoryObject_Look_Character("Role_6", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24230);
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 24231);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 954, 904, 3f);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3004, 1);
		ShowSubtitleMacro(6, 24232);
		// ChangeMapToExplore stays the last call. Music is stopped only after the fade and
		// Sleep(1f), not before them.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Story_Music_Off(1, 0f);
		ChangeMapToExplore(3002, 65f, 58.1f, 244f, 110f);
	}
}
