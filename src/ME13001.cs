/*
 * Scripts one cutscene by overriding InitStories from M_StoryBase with a single straight list of
 * calls. The light, music and camera fade are set first, and Role_1, Role_52, Role_53 and the
 * Role_6 story object are enabled and posed. Shots follow: each enables a camera and calls
 * MoveCamera toward a named point, mixed with expression, animation and subtitle calls for the
 * speaker. Characters are teleported to named points between shots, and one pair of walks is
 * awaited before the closing calls. The script ends by opening a fight list, waiting for it to
 * close, then calling Fight and PlayStory.
 */
using UnityEngine;

public class ME13001 : M_StoryBase{
	protected override void InitStories()
	{
		ChangeAmbientLight(45,60,80);
		
		Story_Music_Off(1);
		
		// CameraFadeTo is called with 1f,0f before any character is enabled and with 0f,1f only
		// after the first shot is posed, so all of the setup below sits between the two fade
		// calls.
		CameraFadeTo(1f,0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_52");
		EnableCharacter("Role_53");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_52", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_53", 129);
		Character_Show_Item("Role_53", 653, "1006");
		
		CharacterRotateToCharacter("Role_1", "Role_53", 0f);
		CharacterRotateToCharacter("Role_52", "Role_53", 0f);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		Character_PlayExpression_Macro("Role_53", 901, 904);

		Character_Look_Character("Role_1", "Role_53");
		Character_Look_Character("Role_52", "Role_53");
		
		MoveCamera("Camera_1", "C1p2", 5f);

		CameraFadeTo(0f,1f);
		Sleep(1f);
		
		Sleep(2f);
		
		CameraCrossFade("Camera_1", "Camera_1-1", 0.5f);
		MoveCamera("Camera_1-1", "C1-1p2", 5f);
		
		// Each Role_53 subtitle has its own queued down-expression call just before it, with its
		// own last argument (2f, then 3f); the plain macro call after the lines sets 901, 932.
		Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2f);
		ShowSubtitleMacro(53, 4001);
		Character_PlayExpression_Down_Queued("Role_53", 933, 932, 3f);
		ShowSubtitleMacro(53, 4002);
		Character_PlayExpression_Macro("Role_53", 901, 932);

		// Role_1 and the Role_6 story object are teleported together here and again before
		// Camera_2-1, each time to a point name of their own, so both are placed before the next
		// shot.
		CharacterTeleport("Role_1", "R1p2");
		
		
		StoryObject_Teleport("Role_6", "R6p2");
		
		CameraEnable("Camera_2");
		MoveCamera("Camera_2", "C2p2", 5f);
		
		Character_PlayExpression_Up_Queued("Role_52", 903, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_52", 905, 904, 2f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52,53,52, 4003);
		
		Character_PlayExpression_Macro("Role_52", 901, 904);
		
		CharacterTeleport("Role_52", "R52p2");
		CharacterTeleport("Role_1", "R1p2-1");
		StoryObject_Teleport("Role_6", "R6p2-1");
		
		CameraEnable("Camera_2-1");
		MoveCamera("Camera_2-1", "C2-1p2", 5f);

		Character_Look_Character("Role_1", "Role_52");
		Character_PlayAnimation_Queued_Macro("Role_52", 54,1);
		
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73,74,1, 4004);
		
		Character_Look_Character("Role_52", "Role_1");
		Sleep(1f);
		
		Character_Look_Character("Role_1", "Role_53");
		Character_PlayExpression_Up("Role_1", 907);
		Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
		Sleep(0.5f);
		ShowSubtitleMacro(1, 4005);
		Character_PlayExpression_Macro("Role_1", 907, 913);
		
		Character_Look_Character("Role_52", "Role_53");
		
		// Here Role_1 is turned to a fixed 290f angle rather than toward a character, and only
		// Role_6 is teleported.
		CharacterRotateToAngle("Role_1", 290f,0f);
		StoryObject_Teleport("Role_6", "R6p2-2");
		
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 5f);
		Character_Look_Character("Role_53", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_53", 133, 129);
		
		Play_SoundEffect(5021,1);
		
		Character_PlayExpression_Down_Queued("Role_53", 944, 932, 3f);
		ShowSubtitleMacro(53, 4006);
		Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
		Character_TurnHead("Role_53", 0);
		Character_PlayExpression_Down_Queued("Role_53", 914, 913, 2f);
		ShowSubtitleMacro(53, 4007);
		Character_PlayExpression_Down_Queued("Role_53", 933, 932, 2f);
		ShowSubtitleMacro(53, 4008);
		Character_PlayExpression_Down_Queued("Role_53", 933, 932, 3f);
		ShowSubtitleMacro(53, 4009);
		Character_PlayExpression_Macro("Role_53", 907, 932);

		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 5f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 52,53,52, 4010);
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_52", 0);
		StoryObject_Teleport("Role_6", "R6p3");

		Character_Show_Item("Role_1", 13, "wpa");
		Character_Show_Item("Role_52", 13, "wpa");
		CameraEnable("Camera_5");
		MoveCamera("Camera_5", "C5p2", 5f);

		// Each CharacterMove has a WaitCharacterMove that names the same point, and both moves are
		// called before the first wait.
		CharacterMove("Role_1", "R1p3", 6, 1f, 1);
		CharacterMove("Role_52", "R52p3", 6, 1f, 1);
		WaitCharacterMove("Role_1", "R1p3");
		WaitCharacterMove("Role_52", "R52p3");

		CharacterRotateToCharacterMacro("Role_1", "Role_52", 0.5f);
		Character_Look_Character("Role_1", "Role_52");
		CharacterRotateToCharacterMacro("Role_52", "Role_1", 0.5f);
		Character_Look_Character("Role_52", "Role_1");
		
		Character_PlayAnimation_Queued_Macro("Role_1", 107,108);
		Character_PlayAnimation_Queued_Macro("Role_52", 107,108);
		Sleep (1f);

		// WaitFightListClose comes right after ShowFightList, so Fight(135) and PlayStory are
		// called only after that wait.
		ShowFightList(0, 0, 0);
		WaitFightListClose();

		Fight(135);
		
		PlayStory(3001,"ME13002");
	}
}
