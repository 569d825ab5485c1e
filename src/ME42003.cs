/*
 * Scripts a longer cutscene with the same M_StoryBase calls, again in the InitStories override.
 * Roles are enabled and posed, the view passes from Camera_1 through Camera_11, and Role_1,
 * Role_5, Role_56 and Role_4 speak subtitles 44180 to 44227 in unbroken order. Roles are moved
 * between shots by CharacterTeleport and CharacterMove, and the story object C7T1, enabled at the
 * start, later becomes Camera_7's target. Effects are attached to named bones by id, and one pair
 * is destroyed and then created again. The scene ends with PlayStory given "ME42005".
 */
using UnityEngine;

public class ME42003 : M_StoryBase
{
    /// <summary>
    /// Does no work; all setup lives in InitStories.
    /// </summary>
    public ME42003 ()
    {

    }

	protected override void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);
		CameraFadeTo (1f, 0f);
		CameraEnable ("Camera_1");
		EnableCharacter ("Role_1");
		EnableCharacter ("Role_56");
        // Enabled at the start, long before use, because Camera_7 later takes this object as its
        // look target and moves it.
        StoryObject_Enable("C7T1");
        
        CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_56", 3);

		CharacterRotateToCharacter("Role_1", "Role_56", 0);
		CharacterRotateToCharacter("Role_56", "Role_1", 0);

		// Sets Role_56's resting expression pair before CameraFadeTo(0f, 1f), so the pair is
		// already in place for the first shot.
		Character_PlayExpression_Macro ("Role_56", 901, 904);
		
		// Point names carry the camera's number: Camera_1 looks at C1T1 and moves to C1p2. The
		// same scheme holds for every camera below.
		CameraStartToLookAtPoint ("Camera_1", "C1T1");
        MoveCamera("Camera_1", "C1p2", 20);
		CameraFadeTo (0f, 1f);

        Sleep(1);

		// The speaker's role number is again the first subtitle argument (1 for Role_1). The
		// queued lower expression is issued before each subtitle, and the resting pair is restored
		// after it.
		Character_PlayExpression_Up ("Role_1", 921);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3);
		ShowSubtitleMacro (1, 44180);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);
		
		CameraEnable ("Camera_2");
		CameraStartToLookAtPoint ("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20);
		
		Character_PlayExpression_Up ("Role_56", 936);
		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 2f);
		ShowSubtitleMacro (56, 44181);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_56", 56, 1);

		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 3);
		ShowSubtitleMacro (56, 44182);

        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3);
		ShowSubtitleMacro (56, 44183);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);

        // Camera_1 is repositioned before it is enabled again, since its earlier MoveCamera left
        // it at C1p2. This time it moves from C1p1-1 to C1p2-1.
        TeleportCamera("Camera_1", "C1p2");
        TeleportCamera("Camera_1", "C1p1-1");
        CameraEnable("Camera_1");
		CameraStartToLookAtPoint ("Camera_1", "C1T1");
		MoveCamera("Camera_1", "C1p2-1", 20);

		Character_PlayAnimation_Queued_Macro ("Role_1", 13, 14);

        Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 2);
		ShowSubtitleMacro (1, 44184);
		
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 1.5f);
		ShowSubtitleMacro (1, 44185);
		
		Character_PlayExpression_Macro ("Role_1", 918, 922);
		
		// Role_5 enters only here, mid-scene. Its animation and expression pair are set before
		// Camera_3 is enabled to show it.
		EnableCharacter ("Role_5");
        CharacterPlayAnimation("Role_5", 1);
        Character_PlayExpression_Macro("Role_5", 936, 937);

		CameraEnable ("Camera_3");
		// Role_5 looks at Role_1 before speaking, and Role_1 returns the look once the line is
		// done.
		Character_Look_Character ("Role_5", "Role_1");
		Character_PlayExpression_Up ("Role_1", 936);
		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 1);
		ShowSubtitleMacro (5, 44186);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		Character_Look_Character ("Role_1", "Role_5");

        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);

        Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 944, 1);
		ShowSubtitleMacro (1, 44187);
		
		Character_PlayExpression_Macro ("Role_1", 942, 944);

        // Role_5 starts walking to R5p2 while the shot changes. WaitCharacterMove names the same
        // point, so the turn to 215 and the Camera_4 move come after that wait.
        CharacterMove("Role_5", "R5p2", 5, 0.5f, 1);
		Sleep (1);
        
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint ("Camera_4", "C4T1");

        WaitCharacterMove("Role_5", "R5p2");
        CharacterRotateToAngle("Role_5", 215, 0);

		MoveCamera ("Camera_4", "C4p2", 20);
		
		
		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 2);
		ShowSubtitleMacro (5, 44188);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		
		// Effects 2025 and 2026 go on bones FU-Bone002 and FU-Bone004. This file never destroys
		// them, and ME42004 creates the same pair on Role_5.
		CreateEffect_Character ("Role_5", 2025, "FU-Bone002");
		CreateEffect_Character ("Role_5", 2026, "FU-Bone004");
		
		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 2f);
		ShowSubtitleMacro (5, 44189);

        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3);
		ShowSubtitleMacro (5, 44190);

        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 2f);
		ShowSubtitleMacro (5, 44191);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		// Role_1 and Role_56 jump to new marks while Camera_4 is still live. Role_1 then walks on
		// to R1p3 as Camera_5 takes over.
		CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_56", "R56p2");

		CharacterRotateToAngle("Role_5", 185, 0);
        CharacterMove("Role_1", "R1p3", 5, 0.5f, 1);

		CameraEnable ("Camera_5");
		MoveCamera ("Camera_5", "C5p2", 20);
		
		Character_PlayExpression_Up ("Role_1", 921);
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro (1, 44192);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro (1, 44193);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 56, 1);
		
		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 3);
		ShowSubtitleMacro (5, 44194);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 57, 1);

		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 2f);
		ShowSubtitleMacro (5, 44195);

        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3);
		ShowSubtitleMacro (5, 44196);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		
		Character_PlayExpression_Up ("Role_1", 921);
		
		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 1);
		ShowSubtitleMacro (1, 44197);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1);
		ShowSubtitleMacro (1, 44198);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);

        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro (1, 44199);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);

        Character_PlayAnimation_Queued_Macro("Role_5", 52, 53);

		Character_PlayExpression_Down_Queued ("Role_5", 938, 937, 2);
		ShowSubtitleMacro (5, 44200);

        Character_PlayExpression_Down_Queued("Role_5", 938, 937, 3);
		ShowSubtitleMacro (5, 44201);
		
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		
		Character_PlayAnimation_Queued_Macro ("Role_5", 54, 1);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);

        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3f);
		ShowSubtitleMacro (1, 44202);
		
		// Effects 2009 and 2010 are created here, and the destroy calls after the next shot change
		// repeat the same id and bone for each.
		CreateEffect_Character ("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character ("Role_1", 2010, "FU-Bone004");

        CharacterTeleport("Role_56", "R56p3");
		// CameraCrossFade names the outgoing camera first, which is the camera enabled for the
		// previous shot.
		CameraCrossFade("Camera_5", "Camera_6", 0.5f);

        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20);

		// These two lines skip the queued lower expression used elsewhere. Only the resting pair
		// and an upper expression frame subtitles 44203 and 44204.
		Character_PlayExpression_Macro ("Role_1", 921, 937);
		ShowSubtitleMacro (1, 44203);

        Character_PlayExpression_Up("Role_1", 930);
		ShowSubtitleMacro (1, 44204);

        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 3);

        Sleep(1);
		DestroyEffect_Character ("Role_1", 2009, "FU-Bone002");
		DestroyEffect_Character ("Role_1", 2010, "FU-Bone004");

		Character_PlayExpression_Up ("Role_1", 921);

        Character_TurnHead("Role_1", 0, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1f);
		ShowSubtitleMacro (1, 44205);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);
		Character_Look_Character ("Role_1", "Role_5");

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro (1, 44206);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);
		Character_Look_Character ("Role_56", "Role_1");

        // Unlike the other cameras, Camera_7 is given the story object C7T1 as its look target,
        // and that object is then moved to C7T1p2. This shot is steered by moving the target;
        // Camera_7 never gets a MoveCamera call.
        CameraCrossFade("Camera_6", "Camera_7", 0.5f);

        CameraStartToLookAtObject("Camera_7", "C7T1");
        StoryObject_Move("C7T1", "C7T1p2", 5);

		// Head-turn cycle: 3, then 4, then 0, with a Sleep(1) after each call. The same cycle
		// recurs later for Role_1.
		Character_TurnHead ("Role_1", 3, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 4, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 0, 0.4f, 4);
        Sleep(1);

        CharacterRotateToAngleMacro("Role_1", 65, 0.5f);

		Character_PlayExpression_Down_Queued ("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro (1, 44207);
		
		Character_PlayExpression_Macro ("Role_1", 921, 904);

		Character_TurnHead ("Role_1", 3, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 4, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 0, 0.4f, 4);
        Sleep(1);

        Character_PlayExpression_Up("Role_56", 936);
		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 1);
		ShowSubtitleMacro (56, 44208);
		
		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 3f);
		ShowSubtitleMacro (56, 44209);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);


        // Teleports place the three present roles for the next setup before Role_2, Role_4 and
        // Role_67 appear. Role_67 is handled through StoryObject_Enable and StoryObject_PlayAnim
        // rather than the character calls.
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_5", "R5p3");
		CharacterTeleport("Role_56", "R56p3");

		EnableCharacter("Role_2");
        EnableCharacter("Role_4");
        StoryObject_Enable("Role_67");
		
		Character_PlayExpression_Macro ("Role_4", 935, 937);
		Character_PlayExpression_Macro ("Role_2", 934, 937);
		
		CharacterPlayAnimation("Role_2", 2);
		CharacterPlayAnimation("Role_4", 236);
		StoryObject_PlayAnim("Role_67", 455);
		
		// Role_4 gets its own effect pair, 2001 and 2002, on the same two bones used for the other
		// roles.
		CreateEffect_Character ("Role_4", 2001, "FU-Bone002");
		CreateEffect_Character ("Role_4", 2002, "FU-Bone004");
		CameraEnable ("Camera_8");
		CameraStartToLookAtPoint ("Camera_8", "C8T1");
		MoveCamera ("Camera_8", "C8p2", 20);
		
		CharacterRotateToCharacterMacro("Role_1", "Role_56", 0.5f);
		Character_Look_Character ("Role_1", "Role_56");
		
		Character_PlayExpression_Up ("Role_1", 921);
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 1);
		ShowSubtitleMacro (1, 44210);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 58, 1);

		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 3);
		ShowSubtitleMacro (1, 44211);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);
		Character_Look_Character ("Role_5", "Role_56");
		
		Character_TurnHead ("Role_56", 2, 0.4f, 4);
		ShowSubtitleMacro (56, 44212);

		Character_Look_Character ("Role_5", "Role_1");

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 0.5f);
		ShowSubtitleMacro (1, 44213);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);

		Character_TurnHead ("Role_5", 2, 0.4f, 4);
		Character_TurnHead ("Role_1", 0, 0.4f, 4);
		// Role_1 walks toward R1p5, but after the next line it is teleported straight to R1p5. Its
		// spot is therefore fixed whether or not the walk has ended.
		CharacterMove("Role_1", "R1p5", 6, 1);
        
		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 1.5f);
		ShowSubtitleMacro (1, 44214);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);
		CharacterTeleport("Role_1", "R1p5");
		CharacterTeleport("Role_5", "R5p4");
		CharacterTeleport("Role_56", "R56p4");

		// Role_5 and Role_56 walk from the marks they were just teleported to.
		CharacterMove("Role_5", "R5p5", 5, 0.5f);
		CharacterMove("Role_56", "R56p5", 5, 0.4f);

		Character_TurnHead ("Role_56", 0, 0.4f, 4);
		Character_TurnHead ("Role_5", 0, 0.4f, 4);
        CharacterMove("Role_1", "R1p6", 6, 1);
		
		CameraCrossFade ("Camera_8", "Camera_9", 0.5f);
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 10);
		
		// All three onlookers turn to Role_1 here and switch to Role_4 just before Role_4's line.
		Character_Look_Character ("Role_2", "Role_1");
		Character_Look_Character ("Role_5", "Role_1");
		Character_Look_Character ("Role_56", "Role_1");

        // Pairs with the earlier CharacterMove to the same point R1p6, so the two turns that
        // follow come after that wait.
        WaitCharacterMove("Role_1", "R1p6");
        CharacterRotateToAngleMacro("Role_1", 80, 0.5f);
        Sleep(1);

        CharacterRotateToAngleMacro("Role_1", 330, 0.5f);
        Sleep(1);

		Character_TurnHead ("Role_1", 3, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 4, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 0, 0.4f, 4);
        Sleep(1);

		Character_TurnHead ("Role_1", 3, 0.4f, 4);

		Character_PlayExpression_Down_Queued ("Role_1", 923, 922, 2);
		ShowSubtitleMacro (1, 44215);
		
		Character_PlayExpression_Macro ("Role_1", 921, 922);

		Character_Look_Character ("Role_2", "Role_4");
		Character_Look_Character ("Role_5", "Role_4");
		Character_Look_Character ("Role_56", "Role_4");

		Character_PlayAnimation_Queued_Macro ("Role_4", 237, 20);

		Character_PlayExpression_Up_Queued ("Role_4", 934, 935, 3f);
		ShowSubtitleMacro (4, 44216);
		
		Character_PlayExpression_Macro ("Role_4", 935, 937);

		Character_TurnHead ("Role_1", 0, 0.4f, 4);

        CharacterRotateToCharacterMacro("Role_1", "Role_4", 0.5f);

		Character_PlayAnimation_Queued_Macro ("Role_2", 111, 2);
		Character_PlayAnimation_Queued_Macro ("Role_4", 231, 236);
        Sleep(1);

		Character_PlayAnimation_Queued_Macro ("Role_2", 76, 77);

		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 3f);
		ShowSubtitleMacro (56, 44217);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);

        CharacterRotateToCharacterMacro("Role_1", "Role_56", 0.5f);
		
		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 2f);
		ShowSubtitleMacro (56, 44218);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);

        // Music starts just before the cut to Camera_9-1. A second Story_Music call follows once
        // subtitle 44220 is shown.
        Story_Music(189, 100, 2, 0, 0.0f, 1.0f);

		CameraEnable ("Camera_9-1");

		Character_PlayExpression_Down_Queued ("Role_56", 905, 904, 3f);
		ShowSubtitleMacro (56, 44219);
		
		Character_PlayExpression_Macro ("Role_56", 936, 904);
		
        CharacterRotateToAngle("Role_1", 207, 0);
        // Recreates 2009 and 2010 on the bones they were destroyed from earlier; they stay on
        // Role_1 to the end of this file.
        CreateEffect_Character("Role_1", 2009, "FU-Bone002");
        CreateEffect_Character("Role_1", 2010, "FU-Bone004");

		CameraCrossFade ("Camera_9-1", "Camera_9-2", 1.5f);
		Character_PlayExpression_Up ("Role_1", 951);
		Character_PlayExpression_Down_Queued ("Role_1", 945, 944, 1);
		ShowSubtitleMacro (1, 44220);

        Story_Music(11, 11, 2, 2);

		Character_PlayExpression_Down_Queued ("Role_1", 945, 944, 3);
		ShowSubtitleMacro (1, 44221);
		
		Character_PlayExpression_Macro ("Role_1", 942, 944);
		CharacterTeleport("Role_1", "R1p7");

		CameraCrossFade ("Camera_9-2", "Camera_10", 1.5f);
		CameraStartToLookAtPoint ("Camera_10", "C10T1");
		MoveCamera ("Camera_10", "C10p2", 30);
		
		CharacterRotateToAngleMacro("Role_1", 50, 0.5f);
		
		Character_TurnHead ("Role_1", 2, 0.4f, 4);
		Character_PlayExpression_Up ("Role_1", 951);
		Character_PlayExpression_Down_Queued ("Role_1", 938, 937, 1);
		ShowSubtitleMacro (1, 44222);
		
		Character_PlayExpression_Macro ("Role_1", 951, 937);
		
		CharacterMove ("Role_1", "R1p8", 5, 0.5f, 392);

		Character_TurnHead ("Role_1", 0, 0.4f, 4);
		Character_PlayExpression_Down_Queued ("Role_1", 938, 937, 2);
		ShowSubtitleMacro (1, 44223);
		
		Character_PlayExpression_Macro ("Role_1", 951, 937);

		Character_PlayExpression_Down_Queued ("Role_1", 938, 937, 3);
		ShowSubtitleMacro (1, 44224);
		
		Character_PlayExpression_Macro ("Role_1", 951, 937);

		Character_PlayExpression_Down_Queued ("Role_1", 938, 937, 2);
		ShowSubtitleMacro (1, 44225);
		
		Character_PlayExpression_Macro ("Role_1", 934, 937);
		
		// Face-controller effects 2041 and 2042 are not destroyed in this file, and ME42004
		// creates them again.
		CreateEffect_Character ("Role_1", 2041, "Face-controller");
		CreateEffect_Character ("Role_1", 2042, "Face-controller");
		
		Character_PlayAnimation_Queued_Macro ("Role_1", 393, 394);

		Character_PlayExpression_Down_Queued ("Role_1", 938, 937, 1);
		ShowSubtitleMacro (1, 44226);
		
		Character_PlayExpression_Macro ("Role_1", 935, 937);

		Character_TurnHead ("Role_5", 2, 0.4f, 4);
		Character_PlayExpression_Macro ("Role_5", 936, 937);
		ShowSubtitleMacro (5, 44227);

		CameraCrossFade ("Camera_10", "Camera_11", 0.5f);
		MoveCamera ("Camera_11", "C11p2", 10);
        
        Sleep(3);
        // Waits of 3 surround the closing fade, so the last shot holds before and after it.
        CameraFadeTo(1f, 3f);
        Sleep(3);

		// Passes "ME42005", the same name ME42004 hands off to.
		PlayStory (23002, "ME42005");

	}
	
}
