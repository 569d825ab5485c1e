//在船上和灵魂炮打巡逻兵1
public class ME11010 : M_StoryBase
{
	public ME11010()
	{

	}

	protected override void InitStories()
	{
		// Music starts with 220, the first argument also used in the second half of ME11007.
		ChangeAmbientLight(63, 82, 110);
		Story_Music(220, 220, 2, 2, 0.0f, 1.0f);


		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		EnableCharacter("Role_106");
		CharacterPlayAnimation("Role_106", 607);
		MoveCamera("Camera_1", "C1p2", 3.0f);
		CameraFadeTo(0.0f, 0.5f);
		Sleep(1.0f);

		// The one-second sleep above runs past the 0.5-second fade-in by half a second, and this
		// extra 0.5 then holds the shot.
		Sleep(0.5f);

		CharacterTeleport("Role_106", "R106p2");
		CameraEnable("Camera_2");
		
		MoveCamera("Camera_2", "C2p2", 1.0f);
		CharacterPlayAnimation("Role_106", 608);
		Sleep(1.0f);

		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1", 1);
		StoryObject_PlayAnim("Role_6", 1);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		CharacterMove("Role_1", "R1p2", 6, 2.0f, 1);
		StoryObject_Move_PlayAnim("Role_6", "R6p2", 6, 3.0f);

		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 2.0f);
		CharacterPlayAnimation("Role_106", 683);
		CharacterRotateToAngle("Role_106", 300.0f, 1.0f);
		// Role_106 plays 683 while rotating to 300 over 1.0 second, and 608 is set only after 683
		// stops.
		WaitCharacterAnimationStop("Role_106", 683);
		CharacterPlayAnimation("Role_106", 608);

		// Each mover is awaited in turn and then rotated toward Role_106 with a duration of 0.0.
		WaitCharacterMove("Role_1", "R1p2");
		CharacterRotateToCharacter("Role_1", "Role_106", 0.0f);
		Wait_StoryObject_Move("Role_6", "R6p2");
		StoryObject_RotateTo_Character("Role_6", "Role_106", 0.0f);
		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);

		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 8.0f);
		Play_SoundEffect(6504, 1);

		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 218);
		Character_Show_Item("Role_1", 13, "wpa");
		Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 219);
		Character_PlayExpression_Macro("Role_1", 924, 922);

		StoryObject_Teleport("Role_6", "R6p3");
		CharacterTeleport("Role_1", "R1p3");

		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 2.0f);
		CharacterPlayAnimation("Role_106", 617);
		Sleep(1.0f);

		CameraEnable("Camera_6");
		// A 0.3-second camera move and Sleep(0.5f) lead into the fight list, then Fight(75), then
		// ME11011 with 3003.
		MoveCamera("Camera_6", "C6p2", 0.3f);
		CharacterPlayAnimation("Role_106", 678);
		
		Sleep(0.5f);

		ShowFightList(0, 0, 0);

		WaitFightListClose();
		Fight(75);

		PlayStory(3003, "ME11011");
	}
}
