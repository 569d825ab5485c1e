using UnityEngine;

public class ME42004 : M_StoryBase
{
    /// <summary>
    /// Does no work; all setup lives in InitStories.
    /// </summary>
    public ME42004 ()
    {

    }

	protected override void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);

		CameraFadeTo (1f, 0f);
		CameraEnable ("Camera_1");

		EnableCharacter ("Role_1");

		StoryObject_Enable ("Role_67");
		
		CharacterPlayAnimation ("Role_1", 392);
		StoryObject_PlayAnim("Role_67", 455);
		
		Character_PlayExpression_Macro ("Role_1", 951, 937);
		
		CameraStartToLookAtPoint ("Camera_1", "C1T1");
		MoveCamera ("Camera_1", "C1p2", 15);
		
		CameraFadeTo (0f, 1f);
        Sleep(1);

        // Together with the Sleep(1) after the fade, this makes 9 before Role_1's queued 455/456.
        Sleep(8);
		Character_PlayAnimation_Queued_Macro ("Role_1", 455, 456);
		
		CameraCrossFade ("Camera_1", "Camera_2", 1.5f);
		CameraStartToLookAtPoint ("Camera_2", "C2T1");
		MoveCamera ("Camera_2", "C2p2", 15);
		
        Sleep(8);
		CameraCrossFade ("Camera_2", "Camera_3", 1.5f);
		MoveCamera ("Camera_3", "C3p2", 15);
		Sleep (6);
		
		Character_PlayExpression_Up_Queued ("Role_1", 935, 934, 0.3f);
		CameraCrossFade ("Camera_3", "Camera_4", 1);
		MoveCamera ("Camera_4", "C4p2", 30);

        CreateEffect_Character("Role_1", 2009, "FU-Bone002");
        CreateEffect_Character("Role_1", 2010, "FU-Bone004");

		// Each Play_OS in this stretch is paired with a Wait_OS before the next expression or
		// effect change.
		Play_OS (44229, 1);
		Wait_OS ();
		
		Character_PlayExpression_Up_Queued ("Role_1", 935, 934, 2);
		CreateEffect_Character ("Role_1", 2042, "Face-controller");
		Sleep (1);

		CreateEffect_Character ("Role_1", 2041, "Face-controller");

		Play_OS (44230, 1);
		Wait_OS ();

		Character_PlayExpression_Up_Queued ("Role_1", 930, 929, 0.3f);
		
		Play_OS (44231, 1);
		Wait_OS ();
		
		Play_OS (44232, 1);
		Wait_OS ();
		
		DestroyEffect_Character ("Role_1", 2041, "Face-controller");
		DestroyEffect_Character ("Role_1", 2042, "Face-controller");

        
		CameraCrossFade ("Camera_4", "Camera_5", 1);
		CameraStartToLookAtPoint ("Camera_5", "C5T1");
		MoveCamera ("Camera_5", "C5p2", 3);

		
		Character_PlayExpression_Up ("Role_1", 930);
		Character_PlayExpression_Down ("Role_1", 906);
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 457, 392);
		Sleep (1);
		Sleep (1);

		// Waits on 457, the first animation of the pair queued just above. The expression changes
		// and effect removals that follow come after it.
		WaitCharacterAnimationStop ("Role_1", 457);
		
		Character_PlayExpression_Down ("Role_1", 937);
		Character_PlayExpression_Up_Queued ("Role_1", 930, 929, 0.3f);
		
		DestroyEffect_Character ("Role_1", 2014, "Face-controller");
		DestroyEffect_Character ("Role_1", 2013, "Face-controller");
		DestroyEffect_Character ("Role_1", 2016, "Face-controller");
		DestroyEffect_Character ("Role_1", 2015, "Face-controller");
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 458, 459);
		// Role_67 gets the same queued pair as Role_1 on the same step, and again for 460/461.
		StoryObject_PlayAnimation_Queued_Macro ("Role_67", 458, 459);
		
		CameraCrossFade ("Camera_5", "Camera_6", 1);
		CameraStartToLookAtPoint ("Camera_6", "C6T1");
		MoveCamera ("Camera_6", "C6p2", 20);
		
		CreateEffect_Character ("Role_1", 2042, "Face-controller");
        Sleep(1);

		CreateEffect_Character ("Role_1", 2041, "Face-controller");
		
		Character_PlayExpression_Up_Queued ("Role_1", 930, 929, 0.3f);
		Character_PlayExpression_Down_Queued ("Role_1", 950, 949, 8);
		Play_OS (44233, 1);
		Wait_OS ();
		
		Character_PlayExpression_Macro ("Role_1", 929, 949);
		Character_PlayExpression_Up_Queued ("Role_1", 929, 930, 0.3f);

		Character_PlayExpression_Down_Queued ("Role_1", 950, 949, 10);
		Play_OS (44234, 1);
		Wait_OS ();
		
		Character_PlayExpression_Macro ("Role_1", 930, 949);
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 460, 461);
		StoryObject_PlayAnimation_Queued_Macro ("Role_67", 460, 461);
		// Play_OS 44235 is followed by Sleep(4) and the cut to Camera_7 before its Wait_OS, so the
		// cut is issued while that wait is still pending.
		Play_OS (44235, 1);
        Sleep(4);

		CameraCrossFade ("Camera_6", "Camera_7", 1);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 10);
        Wait_OS();

		Play_OS (44236, 1);
		Sleep (3);
		
		EnableCharacter ("Role_5");
		Character_PlayExpression_Macro ("Role_5", 934, 937);
		CreateEffect_Character ("Role_5", 2025, "FU-Bone002");
		CreateEffect_Character ("Role_5", 2026, "FU-Bone004");
		CharacterPlayAnimation ("Role_5", 1);

		CameraCrossFade ("Camera_7", "Camera_8", 1.5f);
		MoveCamera ("Camera_8", "C8p2", 10);
		
		Sleep (5);

		// Role_5's Face-controller effects 2029 to 2032 are added in steps, with a Sleep(1)
		// between the groups.
		CreateEffect_Character ("Role_5", 2029, "Face-controller");
		Sleep (1);

		CreateEffect_Character ("Role_5", 2030, "Face-controller");
		CreateEffect_Character ("Role_5", 2031, "Face-controller");

		Sleep (1);
		CreateEffect_Character ("Role_5", 2032, "Face-controller");


        Play_OS(44237, 1);
		// The clamped animation starts right after Play_OS 44237, and Wait_OS comes only after a
		// further Sleep(5).
		CharacterPlayAnimationClampForever ("Role_5", 548);
		Sleep (5);
		Wait_OS ();

		CameraCrossFade ("Camera_8", "Camera_10", 1.5f);
		MoveCamera ("Camera_10", "C10p2", 15);
		
		Sleep (10);
		
		// The final fade comes after a Sleep(10) on Camera_10.
		CameraFadeTo (1f, 1f);
		Sleep (1);
		PlayStory (23002, "ME42005");

	}
	
}
