/*
 * Continues the scene with one InitStories override. The roles start with weapons shown and
 * animation 108, the second number queued for Role_1 and Role_2 just before the fight in ME15004.
 * After two lines of dialogue the music is stopped, the weapons are hidden and every role is
 * teleported to a new point for a conversation filmed by Camera_2. The scene ends with a fade to 1
 * and BackToExplore rather than loading another story.
 */
using UnityEngine;


/// <summary>
/// 剧情15005
/// </summary>
public class ME15005 : M_StoryBase
{
	public ME15005()
	{

	}

	//派生类需要实现基类的剧情构建，该方法在剧情启动时调用
	protected override void InitStories()
	{
		ChangeAmbientLight (100, 97, 84);
		CameraFadeTo(1f, 0);
		CameraEnable ("Camera_1");
		// Music starts here while the screen is still faded, whereas ME15003 and ME15004 both
		// begin with Story_Music_Off.
		Story_Music (189, 100, 2, 0, 0f, 1f);
		EnableCharacter ("Role_1");
		EnableCharacter ("Role_2");
		EnableCharacter ("Role_3");
		StoryObject_Enable ("Role_6");
		CharacterPlayAnimation ("Role_1", 108);
		CharacterPlayAnimation ("Role_2", 108);
		CharacterPlayAnimation ("Role_3", 108);
		StoryObject_PlayAnim ("Role_6", 3012);
		Character_Show_Weapon ("Role_1");
		Character_Show_Weapon ("Role_2");
		Character_Show_Weapon ("Role_3");
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		Character_PlayExpression_Macro ("Role_2", 918, 922);
		Character_PlayExpression_Macro ("Role_3", 918, 922);
		MoveCamera ("Camera_1", "C1p2", 15);
		CameraFadeTo(0f, 1f);
		Sleep (1);


		Character_PlayAnimation_Queued_Macro ("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro ("Role_2", 109, 1);
		Character_PlayAnimation_Queued_Macro ("Role_3", 109, 1);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3013, 1);
		Character_PlayExpression_Down_Queued ("Role_2", 923, 922, 3f);
		ShowSubtitleMacro (2, 8194);
		Character_PlayExpression_Macro ("Role_2", 918, 922);
		Character_Look_Character ("Role_1", "Role_3");
		Play_SoundEffect (6527);
		StoryObject_PlayAnimation_Queued_Macro ("Role_6", 3001, 1);
		StoryObject_Look_Character ("Role_6", "Role_3");
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3f);
		ShowSubtitleMacro (1, 8195);
		Character_PlayExpression_Macro ("Role_1", 918, 922);

		// The teleports and the hiding of weapons happen with no fade, right before Camera_2 is
		// enabled, so the switch to the new camera comes straight after the jump in positions.
		Story_Music_Off (1);
		Character_Hide_Weapon ("Role_1");
		Character_Hide_Weapon ("Role_2");
		Character_Hide_Weapon ("Role_3");
		CharacterTeleport ("Role_1", "R1p2");
		CharacterTeleport ("Role_2", "R2p2");
		CharacterTeleport ("Role_3", "R3p2");
		StoryObject_Teleport ("Role_6", "R6p2");
		Character_Look_Character ("Role_2", "Role_3");
		Character_Look_Character ("Role_3", "Role_1");
		Character_PlayExpression_Macro ("Role_3", 942, 944);
		CameraEnable ("Camera_2");
		// The look-at point is set before the 25 second MoveCamera begins.
		CameraStartToLookAtPoint ("Camera_2", "C2T1");
		MoveCamera ("Camera_2", "C2p2", 25);
		CharacterRotateToAngleMacro ("Role_3", 130, 0.5f);
		Character_PlayExpression_Up_Queued ("Role_3", 935, 934, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 945, 904, 2f);
		ShowSubtitleMacro (3, 8196);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 8197);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 8198);
		Character_PlayExpression_Macro ("Role_3", 934, 904);
		StoryObject_Look_Character ("Role_6", "Role_1");
		Character_PlayExpression_Up_Queued ("Role_1", 902, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 3f);
		ShowSubtitleMacro (1, 8199);
		Character_PlayExpression_Macro ("Role_1", 901, 904);
		StoryObject_Look_Character ("Role_6", "Role_3");
		Character_PlayExpression_Up_Queued ("Role_3", 903, 901, 1f);
		Character_PlayExpression_Down_Queued ("Role_3", 955, 904, 1f);
		// This 1 second pause comes after Role_3's two queued expressions and before the next
		// queued expression and subtitle 8200.
		Sleep (1);
		Character_PlayExpression_Down_Queued ("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 8200);
		Character_PlayExpression_Macro ("Role_3", 901, 904);
		Character_PlayAnimation_Queued_Macro ("Role_2", 10, 11);
		ShowSubtitleMacro (2, 8201);
		Character_TurnHead ("Role_3", 0);
		CharacterRotateToAngleMacro ("Role_3", 180, 0.5f);
		StoryObject_TurnHead ("Role_6", 0);
		Character_PlayAnimation_Queued_Macro ("Role_3", 16, 17);
		Character_PlayExpression_Down_Queued ("Role_3", 914, 913, 3f);
		ShowSubtitleMacro (3, 8202);
		Character_PlayExpression_Macro ("Role_3", 907, 913);
		Character_PlayAnimation_Queued_Macro ("Role_3", 18, 1);

		CameraEnable ("Camera_3");
		MoveCamera ("Camera_3", "C3p2", 5);
		// Same ending as ME15003: a 2 second sleep, a 1 second fade to 1, then a 1 second sleep,
		// so BackToExplore is called only after the fade has had its full time.
		Sleep (2);
		CameraFadeTo(1f, 1f);
		Sleep (1);
		BackToExplore ();
	}
}
