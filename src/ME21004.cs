/*
 * Plays a short scene: it stops music, fades in on Camera_1, sets five characters and object
 * Role_6 with starting animations and expressions, has Role_1 speak subtitles 14175 to 14177 while
 * the others look at it, then fades out and calls ChangeMapToExplore.
 */
using UnityEngine;

public class ME21004 : M_StoryBase
{
	public ME21004()
	{
		
	}
	
	protected override void InitStories()
	{
		this.ChangeAmbientLight(63, 82, 110);
		
		// Music is turned off here instead of starting a track as ME21003 does.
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
		CharacterPlayAnimation("Role_2", 2);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 14);
		CharacterPlayAnimation("Role_5", 3);
		
		StoryObject_PlayAnim("Role_6", 3007);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_2", 901, 904);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		Character_PlayExpression_Macro("Role_4", 901, 904);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		
		Character_Look_Character("Role_2", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		
		Character_TurnHead("Role_1", 1);
		
		ShowFullScreenSubtitleMacro(14175, 2, 2);
		
		CameraFadeTo(0.0f, 1.0f);
		Sleep(1.0f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		
		Character_PlayExpression_Up("Role_1", 901);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
		ShowSubtitleMacro(1, 14176);
		
		Character_TurnHead("Role_1", 0, 0.4f, 4.0f);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 14177);
		
		Character_PlayExpression_Macro("Role_1", 901, 904);
		
		CameraFadeTo(1.0f, 1.0f);
		Sleep(1.0f);
		// 7001 is the number ME21003 passed to PlayStory; ME21005 uses 5001 with its own four
		// floats.
		ChangeMapToExplore(7001, 8.0f, 28.7f, 95.0f, 0.0f);
	}
}
