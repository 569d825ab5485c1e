//船上和灵魂炮暴击后土地神的对话
public class ME11011 :  M_StoryBase
{
	public ME11011()
	{

	}

	protected override void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);
		Story_Music(128, 128, 2, 0, 0.0f, 1.0f);

		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_106");
		// StoryObject_Enable is given "C3-1T1", a name in the same form as the camera look-at
		// points rather than a Role key.
		StoryObject_Enable("C3-1T1");
		Character_Show_Item("Role_1", 13, "wpa");
		CharacterPlayAnimation("Role_1", 108);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		StoryObject_PlayAnim("Role_6", 3012);
		CharacterPlayAnimation("Role_106", 617);
		CharacterRotateToCharacter("Role_1", "Role_106", 0.0f);
		StoryObject_RotateTo_Character("Role_6", "Role_106", 0.0f);
		MoveCamera("Camera_1", "C1p2", 3.0f);
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);

		Sleep(1.0f);
		CharacterTeleport("Role_106", "R106p2");
		CharacterPlayAnimation("Role_106", 607);
		CameraEnable("Camera_2");
		MoveCamera("Camera_2", "C2p2", 0.5f);
		Sleep(0.5f);
		// Role_106 is teleported twice, to R106p2 and then R106p3, each time with animation 607
		// set again and a new camera, before 683 plays.
		CharacterTeleport("Role_106", "R106p3");
		CharacterPlayAnimation("Role_106", 607);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 1.0f);
		Sleep(1.0f);
		CharacterPlayAnimation("Role_106", 683);
		Play_SoundEffect(5124, 1);
		Sleep(0.3f);
		// Role_106 is disabled 0.3 seconds after animation 683 and sound 5124 start, and it is not
		// enabled again in this scene.
		DisableCharacter("Role_106");
		CameraEnable("Camera_3-1");
		MoveCamera("Camera_3-1", "C3-1p2", 2.0f);
		Sleep(2.0f);

		// These teleports run before the crossfade to Camera_4, while Camera_3-1 is the last
		// camera enabled.
		CharacterTeleport("Role_1", "R1p2");
		StoryObject_Teleport("Role_6", "R6p2");

		CameraCrossFade("Camera_3-1", "Camera_4", 0.5f);
		MoveCamera("Camera_4", "C4p2", 5.0f);
		Sleep(3.0f);

		CameraCrossFade("Camera_4", "Camera_5", 0.5f);
		// Camera_5 and Camera_7 use CameraRotateAroundReferencePoint instead of MoveCamera, each
		// with 15.0 and 1.0.
		CameraRotateAroundReferencePoint("Camera_5", "C5T1", 15.0f, 1.0f);

		Play_SoundEffect(6539, 1);

		StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);

		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 109, 1, 1, 220);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
		ShowSubtitleMacro(1, 221);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		CharacterRotateToAngle("Role_1", 133.0f, 0.0f);

		// Item 13 is hidden here, matching the Character_Show_Item call made at setup with the
		// same 13 and "wpa".
		Character_Hide_Item("Role_1", 13, "wpa");

		Character_Look_StoryObject("Role_1", "Role_6");

		CameraEnable("Camera_6");
		MoveCamera("Camera_6", "C6p2", 5.0f);
		Play_SoundEffect(6500, 1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
		Play_SoundEffect(6517, 1);
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3018, 1);

		Character_TurnHead("Role_1", 0);
		CharacterRotateToAngle("Role_1", 120.0f, 0.0f);

		CameraEnable("Camera_7");
		CameraRotateAroundReferencePoint("Camera_7", "C7T1", 15.0f, 1.0f);

		Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1.0f);
		Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1.0f);
		Sleep(1.0f);
		Character_PlayExpression_Up_Queued("Role_1", 902, 901, 2.0f);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 69, 1, 1, 222);
		Character_PlayExpression_Macro("Role_1", 901, 932);

		// Music is turned off, then a 1.0-second fade and a matching sleep run before
		// BackToExplore takes four floats, the same count ChangeMapToExplore takes after its 3003.
		Story_Music_Off(1, 0.0f);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);

		BackToExplore(-32.0f, 76.05f, 200.0f, 85.0f);
	}
}
