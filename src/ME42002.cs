using UnityEngine;

public class ME42002 : M_StoryBase
{
    public ME42002 ()
    {

    }

	/// <summary>
	/// Takes no input and returns nothing, so the whole scene is set by the order of the calls
	/// below.
	/// </summary>
	protected override void InitStories()
	{
		ChangeAmbientLight(68, 89, 120);
		// Fade is set to 1 before any role is enabled, and CameraFadeTo(0f, 1f) comes only after
		// all setup, so the posing happens between the two fades.
		CameraFadeTo (1f, 0f);
		CameraEnable ("Camera_24");
		
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		EnableCharacter("Role_56");
		
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 1);
		CharacterPlayAnimation("Role_5", 1);
		CharacterPlayAnimation("Role_56", 3);
		
		// Rotations come in mirrored pairs so each role of a pair faces the other; Role_3 and
		// Role_56 also get mirrored look-at calls.
		CharacterRotateToCharacter("Role_1", "Role_5", 0);
		CharacterRotateToCharacter("Role_5", "Role_1", 0);

        CharacterRotateToCharacter("Role_3", "Role_56", 0);
        CharacterRotateToCharacter("Role_56", "Role_3", 0);

		Character_Look_Character ("Role_3", "Role_56");
		Character_Look_Character ("Role_56", "Role_3");


		ShowFullScreenSubtitleMacro(44169,2,2);

		MoveCamera ("Camera_24", "C24p2", 8);
		CameraFadeTo (0f, 1f);

        // Two back-to-back waits, 1 then 2, add to 3 before the cut to Camera_1.
        Sleep(1);
        Sleep(2);

		CameraEnable ("Camera_1");
        MoveCamera("Camera_1", "C1p2", 20);

		// Each spoken line follows one pattern: an upper expression, a queued lower expression,
		// then the subtitle whose first argument matches the speaker's role number (3 for Role_3).
		// Character_PlayExpression_Macro then sets the role's resting pair again.
		Character_PlayExpression_Up ("Role_3", 918);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3);
		ShowSubtitleMacro (3, 44170);
		
		Character_PlayExpression_Macro ("Role_3", 918, 904);
		
		
		CameraEnable ("Camera_2");
		CameraStartToLookAtPoint ("Camera_2", "C2T2");
		MoveCamera ("Camera_2", "C2p2", 20);
		
		Character_PlayExpression_Up ("Role_56", 918);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3);
		ShowSubtitleMacro (56, 44171);

        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
		ShowSubtitleMacro (56, 44172);
		
		Character_PlayExpression_Macro ("Role_56", 918, 904);
		
		CameraEnable ("Camera_3");
		CameraStartToLookAtPoint ("Camera_3", "C3T2");
		MoveCamera ("Camera_3", "C3p2", 20);
		
		Character_PlayAnimation_Queued_Macro ("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 44173);
		
		Character_PlayExpression_Macro ("Role_3", 918, 904);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 44174);

        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2f);

        Sleep(1f);
        Character_PlayExpression_Up_Queued("Role_3", 919, 918, 1.5f);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
		ShowSubtitleMacro (3, 44175);
		
		Character_PlayExpression_Macro ("Role_3", 918, 904);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro (3, 44176);
		
		Character_PlayExpression_Macro ("Role_3", 918, 904);
		
		CameraEnable ("Camera_2");
		
		Character_PlayAnimation_Queued_Macro ("Role_3", 15, 1);

        Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
        Sleep(1f);

        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 1f);
		ShowSubtitleMacro (56, 44177);
		
		Character_PlayExpression_Macro ("Role_56", 918, 904);

        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
		ShowSubtitleMacro (56, 44178);
		
		Character_PlayExpression_Macro ("Role_56", 918, 904);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1f);
		ShowSubtitleMacro (3, 44179);
		
		Character_PlayExpression_Macro ("Role_3", 918, 904);
		Character_TurnHead ("Role_3", 2, 0.4f, 4);

		
        Sleep(2);
        CameraFadeTo(1f, 1f);
        Sleep(1);

		// Last call, after the closing fade and waits.
		PlayStory (23002, "ME42003");

	}
	
}
