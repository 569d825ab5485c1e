/// <summary>
/// Scripts a cutscene by overriding InitStories from M_StoryBase as one straight run of calls to
/// base-class helpers, with no branches or loops. It sets lighting and music, shows the cast and
/// cameras, then alternates subtitle lines with expression, animation, look and head-turn calls.
/// Midway it brings in Role_105, switches between four cameras, teleports the cast to "p2" markers
/// and moves Role_105 to a marker, waiting for it to arrive. Each role and camera is enabled before
/// any later call targets it. The method ends with a fade, a pause and PlayStory(1001, "ME23004").
/// </summary>
public class ME23003 : M_StoryBase
{

    protected  override void InitStories()
    {
        // Ambient light and the hair-light switches for the five main roles are set before any
        // character is enabled.
        ChangeAmbientLight(63, 82, 110);

        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_2");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");
        DisableCharacterHairLight("Role_5");

        // This call is paired with CameraFadeTo(0, 1) after the setup block, so the music, camera,
        // characters, animations and expressions below are all set up between the two fade calls.
        CameraFadeTo(1, 0);

        Story_Music(189, 100, 2, 0, 0, 1);

        CameraEnable("Camera_1");

        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        // Role_6 goes through the StoryObject_* helpers instead of the character ones, and the
        // script never gives it expression, look or head-turn calls.
        StoryObject_Enable("Role_6");

        CharacterPlayAnimation("Role_1", 8);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 2);

        // The 942/944 pair given to all five roles here is given to them again later, before the
        // group reaction.
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_2", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_4", 942, 944);
        Character_PlayExpression_Macro("Role_5", 942, 944);

        MoveCamera("Camera_1", "C1p2", 20);

        CameraFadeTo(0, 1);
        // The two back-to-back Sleep calls, 1 and then 2, make one pause of 3 units between the
        // fade call and the first subtitle.
        Sleep(1);

        Sleep(2);

        Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);

        // Each spoken line follows the same pattern: a queued expression call for the speaker,
        // then ShowSubtitleMacro with a first argument equal to the speaker's role number, then
        // Character_PlayExpression_Macro setting the speaker's next pair. Here Role_1 gets 945/944
        // before subtitle 18115 and 918/922 after it.
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1, 18115);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_2", 918, 922);

        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_PlayExpression_Macro("Role_5", 934, 937);

        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1, 18116);
        Character_PlayExpression_Macro("Role_1", 942, 944);

        // The same sound effect id, 6546, is played again before Role_1's next line.
        Play_SoundEffect(6546, 1);

        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Story_Music(6, 6, 2, 0, 0, 1);
        Character_PlayAnimation_Queued_Macro("Role_2", 7, 8);
        ShowSubtitleMacro(2, 18117);
        ShowSubtitleMacro(2, 18118);

        Play_SoundEffect(6546, 1);

        Character_TurnHead("Role_1", 2, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
        Character_PlayExpression_Up("Role_1", 919);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 18119);
        Character_PlayExpression_Macro("Role_1", 919, 925);

        // Role_105 is enabled, animated and given expressions before Camera_2 is switched on, so
        // it is set up before the cut to that camera.
        EnableCharacter("Role_105");
        CharacterPlayAnimation("Role_105", 1);
        Character_PlayExpression_Macro("Role_105", 942, 944);
        CameraEnable("Camera_2");

        Sleep(1);

        Character_PlayExpression_Down_Queued("Role_105", 945, 944, 3);
        ShowSubtitleMacro(105, 18120);

        Character_PlayExpression_Down_Queued("Role_105", 945, 944, 3);
        ShowSubtitleMacro(105, 18121);
        Character_PlayExpression_Macro("Role_5", 942, 944);

        // Passing only 0 here clears the head turn that Role_1 was given with extra arguments
        // earlier, before the teleport.
        Character_TurnHead("Role_1", 0);

        // All six roles are moved to their "p2" markers in one block, then their animations are
        // reset and every main role is turned to look at Role_105.
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");
        CharacterTeleport("Role_5", "R5p2");
        StoryObject_Teleport("Role_6", "R6p2");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 2);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 1);

        Character_Look_Character("Role_1", "Role_105");
        Character_Look_Character("Role_2", "Role_105");
        Character_Look_Character("Role_3", "Role_105");
        Character_Look_Character("Role_4", "Role_105");
        Character_Look_Character("Role_5", "Role_105");

        Character_Look_Character("Role_105", "Role_1");
        Character_PlayExpression_Macro("Role_105", 907, 913);
        Character_PlayExpression_Macro("Role_1", 921, 904);

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 15);
        // WaitCharacterMove uses the same "R105p2" target as this move, so the next dialogue
        // starts only after Role_105 arrives. The camera move started just before is not waited
        // on.
        CharacterMove("Role_105", "R105p2", 6, 1.3f, 1);

        WaitCharacterMove("Role_105", "R105p2");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 18122);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayExpression_Down_Queued("Role_105", 914, 913, 3);
        ShowSubtitleMacro(105, 18123);
        Character_PlayExpression_Macro("Role_105", 907, 913);

        // These queued expressions have no subtitle between them. The Sleep(1) after them gives
        // them time before Role_105's head turn.
        Character_PlayExpression_Up_Queued("Role_105", 935, 934, 2);
        Character_PlayExpression_Down_Queued("Role_105", 954, 937, 1);

        Sleep(1);
        Character_TurnHead("Role_105", 2);
        Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 918, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 18124);
        Character_PlayExpression_Macro("Role_1", 918, 925);
        Character_Look_Character("Role_105", "Role_1");

        Character_PlayExpression_Up("Role_105", 934);
        Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        ShowSubtitleMacro(105, 18125);
        Character_PlayExpression_Macro("Role_105", 934, 937);
        
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_2", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_4", 942, 944);
        Character_PlayExpression_Macro("Role_5", 942, 944);
        Sleep(1);

        // Roles 1 and 2 get 902/918 with a count of 1, while roles 3 to 5 get 935/934 with a count
        // of 3. The Down calls that follow then set each group's lower expression.
        Character_PlayExpression_Up_Queued("Role_1", 902, 918, 1);
        Character_PlayExpression_Up_Queued("Role_2", 902, 918, 1);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3);
        Character_PlayExpression_Up_Queued("Role_5", 935, 934, 3);

        Character_PlayExpression_Down("Role_2", 922);

        Character_PlayExpression_Down("Role_3", 937);
        Character_PlayExpression_Down("Role_4", 937);
        Character_PlayExpression_Down("Role_5", 937);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);

        ShowSubtitleMacro(1, 18126);
        Character_PlayExpression_Macro("Role_1", 918, 925);


        Character_PlayAnimation_Queued_Macro("Role_105", 56, 1);
        Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        ShowSubtitleMacro(105, 18127);
        Character_TurnHead("Role_105", 2);
        Character_PlayExpression_Up("Role_105", 935);
        Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        ShowSubtitleMacro(105, 18128);
        Character_PlayExpression_Macro("Role_105", 935, 937);

        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 18129);
        Character_PlayExpression_Macro("Role_1", 918, 925);
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_105", 1);
        // Camera_4 is enabled after Role_1 and Role_105 are reset to animation 1, so the new shot
        // starts from those poses.
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 15);

        Character_PlayExpression_Up_Queued("Role_105", 935, 934, 2);
        Character_PlayExpression_Down_Queued("Role_105", 954, 937, 2);

        Sleep(2);

        Character_Look_Character("Role_105", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_105", 56, 1);
        Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        ShowSubtitleMacro(105, 18130);
        Character_PlayExpression_Down_Queued("Role_105", 938, 937, 3);
        ShowSubtitleMacro(105, 18131);
        Character_PlayExpression_Macro("Role_105", 934, 937);

        // The fade call uses the same arguments as the one at the start, and Sleep(1) gives it
        // time before PlayStory. PlayStory is the last call, so nothing in this method runs after
        // it.
        CameraFadeTo(1, 1);
        Sleep(1);

        PlayStory(1001, "ME23004");
    }
}
