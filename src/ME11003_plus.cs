/*
 * Plays a short cutscene with the same four roles as ME11003, built the same way as an ordered
 * call list in InitStories. It turns music off and calls Scene_Sound instead of starting story
 * music, continues the subtitle indices with 61 to 63, and ends with ChangeMapToExplore instead of
 * BackToExplore.
 */
using UnityEngine;
using iGUI;

public class ME11003_plus : M_StoryBase
{
	public ME11003_plus()
	{
	}
	
	protected override void InitStories()
	{
		Story_Music_Off(1, 0f);
		Scene_Sound(199, 1, 1f);
		ChangeAmbientLight(45, 60, 80);
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_51");
		EnableCharacter("Role_52");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_51", 1);
		CharacterPlayAnimation("Role_52", 1);
		StoryObject_PlayAnim("Role_6", 1);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayExpression_Macro("Role_51", 901, 904);
		Character_PlayExpression_Macro("Role_52", 901, 904);
		MoveCamera("Camera_1", "C1p2", 3f);
		CameraFadeTo(0f, 1f);
		Sleep(1f);
		// TurnHead here takes two extra values, 0.4 and 4.0, on every call, unlike the
		// two-argument form in ME11003.
		Character_TurnHead("Role_1", 1, 0.4f, 4.0f);
		Character_TurnHead("Role_51", 1, 0.4f, 4.0f);
		Character_TurnHead("Role_52", 1, 0.4f, 4.0f);
		StoryObject_TurnHead("Role_6", 1, 0.4f, 4.0f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
		ShowSubtitleMacro(1, 61);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		CharacterRotateToCharacter("Role_1", "Role_51", 0f);
		CharacterRotateToCharacter("Role_52", "Role_51", 0f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 15f);
		Character_TurnHead("Role_51", 3, 0.4f, 4.0f);
		Character_PlayExpression_Up("Role_51", 907);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 62);
		Character_Look_Character("Role_1", "Role_51");
		Character_Look_Character("Role_52", "Role_51");
		Character_TurnHead("Role_51", 0, 0.4f, 4.0f);
		StoryObject_TurnHead("Role_6", 0, 0.4f, 4.0f);
		// Role_6 plays 3001 and then 1, so it finishes on the same animation id it was given at
		// the start.
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3001, 1);
		Character_PlayExpression_Down_Queued("Role_51", 914, 913, 3.0f);
		ShowSubtitleMacro(51, 63);
		Character_PlayExpression_Macro("Role_51", 907, 913);
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		// The fade and its one-second Sleep come first, so the map change is issued after the
		// fade's second argument has elapsed.
		ChangeMapToExplore(3001, 100f, 32.5f, 34f, 50f);
	}
}
