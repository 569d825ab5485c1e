/*
 * Plays a shorter variant of the ME32006 scene with the same ambient light, the same four roles
 * and the same closing map change, but different music, moves for Role_3, Role_4 and Role_5, and
 * its own subtitle values. It uses only Camera_1, Camera_2 and Camera_9 and never sets a look-at
 * point.
 */
using UnityEngine;
using Engine;
using Engine.Helper;

public class ME32006_plus : M_StoryBase
{
	public ME32006_plus()
	{
	}

	protected override void InitStories()
	{
		#region ME32006 plus版本
		ChangeAmbientLight(68, 89, 120);
		Story_Music(3, 3, 2, 0, 0f, 1f);
		CameraFadeTo (1f, 0f);
		CameraEnable ("Camera_1");
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		CharacterPlayAnimation("Role_5", 3);
		Character_PlayExpression_Macro("Role_3", 921, 904);
		Character_PlayExpression_Macro("Role_4", 921, 904);
		// These moves take a fifth argument, 1, and no wait on them comes before the fade-in.
		CharacterMove("Role_3", "R3p2", 5, 0.5f, 1);
		CharacterMove("Role_4", "R4p2", 5, 0.5f, 1);
		CharacterMove("Role_5", "R5p2", 5, 0.5f, 1);
		CameraFadeTo(0f, 1f);
		Sleep(1f);

		Character_PlayExpression_Up("Role_5", 909);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1.0f);

		// The subtitle values in this method run in call order from 34640 to 34649.
		ShowSubtitleMacro(5, 34640);
		Character_PlayExpression_Macro("Role_5", 909, 904);

		CameraEnable ("Camera_2");
		
		CharacterRotateToCharacterMacro("Role_1", "Role_5", 0.5f);
		Character_PlayExpression_Up("Role_1", 909);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 34641);
		Character_PlayExpression_Macro("Role_1", 909, 904);
		
		Character_PlayExpression_Up("Role_5", 921);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1f);
		ShowSubtitleMacro(5, 34642);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 1f);
		ShowSubtitleMacro(5, 34643);
		Character_PlayExpression_Macro("Role_5", 921, 913);

		Character_TurnHead("Role_1", 2, 0.6f, 2f);
		Character_PlayExpression_Up("Role_1", 921);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 34644);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		
		// These repeat the animation values Role_3 and Role_4 were given at the start.
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2f);
		ShowSubtitleMacro(5, 34645);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 34646);
		Character_PlayExpression_Macro("Role_5", 921, 913);
		
		Character_TurnHead("Role_1", 0);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
		ShowSubtitleMacro(1, 34647);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		CharacterPlayAnimation("Role_3", 1);
		
		CameraEnable ("Camera_9");
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		// Here the animation call sits between the queued expression and the subtitle.
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		ShowSubtitleMacro(1, 34648);
		Character_PlayExpression_Macro("Role_1", 921, 904);
		
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_3");
		// The look targets and this animation match the closing of ME32006.
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		ShowSubtitleMacro(3, 34649);
		#endregion
		CameraFadeTo(1f, 1f);
		
		Sleep(1f);
		
		ChangeMapToExplore(1000, 649.40f, 19.10f, 879.40f, 270f);
	}

}
