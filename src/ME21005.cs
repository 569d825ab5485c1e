/*
 * Builds a short scene in the same shape as ME21004: music off, five characters plus object Role_6
 * enabled and animated, Camera_1 moved while fading in, then Role_1 and Role_2 exchange subtitles
 * 14178 to 14182. The listeners' gaze is pointed at Role_2 while it speaks and back at Role_1
 * after, with a Camera_2 cut at the turn. It ends by fading out and calling ChangeMapToExplore
 * with 5001.
 */
using UnityEngine;

public class ME21005 : M_StoryBase
{
	public ME21005()
	{
		
	}

	protected override void InitStories()
	{
		this.ChangeAmbientLight(74, 97, 130);
		
		Story_Music_Off(1, 0.0f);
		
		CameraFadeTo(1.0f, 0.0f);
		CameraEnable("Camera_1");
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		
		StoryObject_Enable("Role_6");
		
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_2", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 1);
		CharacterPlayAnimation("Role_5", 3);
		
		StoryObject_PlayAnim("Role_6", 3007);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		
		// Camera_1 moves over 15.0f here, longer than the 10.0f used in ME21003.
		MoveCamera("Camera_1", "C1p2", 15.0f);
		
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
		Character_PlayExpression_Up("Role_1", 907);
		
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 1.0f);
		ShowSubtitleMacro(1, 14178);
		
		Character_PlayExpression_Up("Role_1", 901);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14179);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Up("Role_2", 901);
		
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2.0f);
		ShowSubtitleMacro(2, 14180);
		
		Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		
		// The two speakers turn to fixed angles, 200.0f and 165.0f, rather than to each other.
		CharacterRotateToAngle("Role_2", 200.0f, 0.0f);
		CharacterRotateToAngle("Role_1", 165.0f, 0.0f);
		
		CameraEnable("Camera_2");
		
		Character_Look_Character("Role_1", "Role_2");
		Character_Look_Character("Role_3", "Role_2");
		Character_Look_Character("Role_4", "Role_2");
		Character_Look_Character("Role_5", "Role_2");
		
		Character_PlayExpression_Up("Role_2", 921);
		Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.0f);
		ShowSubtitleMacro(2, 14181);
		
		Character_PlayExpression_Macro("Role_2", 921, 904);
		// Role_3 to Role_5 look back at Role_1 and Role_2 now does too, while Role_1 keeps looking
		// at Role_2.
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		
		Character_PlayExpression_Up("Role_1", 901);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 14182);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		// Heads reset one after another, 0.5f apart, with a further 1.0f before the fade.
		Character_TurnHead("Role_1", 0);
		Sleep(0.5f);
		Character_TurnHead("Role_2", 0);
		Sleep(1.0f);
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		
		ChangeMapToExplore(5001, -49.5f, 0.4f, 46.0f, 180.0f);
	}
}
