/// <summary>
/// Plays one fixed cutscene as a single straight run of calls in InitStories, with no branches or
/// loops, so statement order is the only control. It sets ambient light and the camera, then
/// enables and poses Role_1 to Role_5, the story object Role_6 and the speaker Role_121. It then
/// shows subtitles 14284 to 14293 in order, and finishes with CameraFadeTo(1.0f, 0.0f) and
/// BackToExplore. Most spoken lines follow one pattern: an optional body animation and
/// Character_PlayExpression_Up, then a Character_PlayExpression_Down_Queued with a duration, then
/// ShowSubtitleMacro, whose first argument is the numeric suffix of the role just set up.
/// </summary>
public class ME21008 : M_StoryBase
{

    /// <summary>
    /// Each step's position in this list is what places it in the scene, so inserting or moving a
    /// call shifts everything after it.
    /// </summary>
    protected override void InitStories()
    {
        // ME21009 passes the same three components.
        ChangeAmbientLight(0x4a, 0x61, 0x82);

        // Only this scene makes these calls, and Role_121 and Role_6 are left out of them.
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_2");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");
        DisableCharacterHairLight("Role_5");

        // The setup below sits between this CameraFadeTo(1.0f, 0.0f) and the CameraFadeTo(0.0f,
        // 1.0f) after the first MoveCamera. The same (1.0f, 0.0f) call comes back just before
        // BackToExplore.
        Story_Music_Off(1, 0.0f);
        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1");

        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        // Role_6 is driven only through the StoryObject_ calls, and in this scene it gets no
        // expression or look call.
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_121");

        // Role_3 and Role_4 start on animation 2, the other characters on 1, and Role_6 on 3007
        // through its own call.
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 3007);
        CharacterPlayAnimation("Role_121", 1);

        // Each initial rotation uses a 0.0f duration and turns toward Role_121, the first speaker.
        CharacterRotateToCharacter("Role_1", "Role_121", 0.0f);
        CharacterRotateToCharacter("Role_2", "Role_121", 0.0f);
        CharacterRotateToCharacter("Role_3", "Role_121", 0.0f);
        CharacterRotateToCharacter("Role_4", "Role_121", 0.0f);
        CharacterRotateToCharacter("Role_5", "Role_121", 0.0f);
        StoryObject_RotateTo_Character("Role_6", "Role_121", 0.0f);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        Character_PlayExpression_Macro("Role_121", 935, 937);

        Character_Look_Character("Role_1", "Role_121");
        Character_Look_Character("Role_2", "Role_121");
        Character_Look_Character("Role_3", "Role_121");
        Character_Look_Character("Role_4", "Role_121");
        Character_Look_Character("Role_5", "Role_121");
        Character_Look_Character("Role_121", "Role_1");

        MoveCamera("Camera_1", "C1p2", 20.0f);
        CameraFadeTo(0.0f, 1.0f);
        Sleep(1.0f);

        // The queued expression lasts 1.0 and the Sleep(1.0f) below matches it, which gives a beat
        // with no subtitle.
        Character_PlayExpression_Down_Queued("Role_121", 955, 904, 1.0f);
        Sleep(1.0f);

        Character_PlayAnimation_Queued_Macro("Role_121", 10, 11);
        Character_PlayExpression_Up_Queued("Role_121", 935, 921, 0.3f);
        Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3.0f);
        ShowSubtitleMacro(121, 14284);

        Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3.0f);
        ShowSubtitleMacro(121, 14285);

        Character_PlayExpression_Macro("Role_121", 921, 904);
        // Listeners 2 to 5 turn to Role_1 before subtitle 14286 and are turned back to Role_121
        // once it ends.
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
        ShowSubtitleMacro(1, 14286);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_2", "Role_121");
        Character_Look_Character("Role_3", "Role_121");
        Character_Look_Character("Role_4", "Role_121");
        Character_Look_Character("Role_5", "Role_121");
        Character_PlayExpression_Up("Role_121", 903);
        Character_PlayExpression_Down_Queued("Role_121", 955, 904, 1.0f);
        Sleep(1.0f);

        Character_PlayAnimation_Queued_Macro("Role_121", 12, 1);
        Character_PlayExpression_Down_Queued("Role_121", 905, 904, 3.0f);
        ShowSubtitleMacro(121, 14287);

        Character_PlayExpression_Macro("Role_121", 903, 904);
        // Subtitle 14288 is the only line here with no queued Down call; the speaker's expression
        // is set by Character_PlayExpression_Macro instead.
        Character_PlayExpression_Macro("Role_1", 919, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        ShowSubtitleMacro(1, 14288);

        Character_PlayAnimation_Queued_Macro("Role_5", 13, 1);
        Character_TurnHead("Role_121", 0);
        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 20.0f);
        Character_PlayExpression_Up("Role_121", 901);
        Character_PlayExpression_Down_Queued("Role_121", 905, 913, 3.0f);
        ShowSubtitleMacro(121, 14289);

        Character_PlayAnimation_Queued_Macro("Role_121", 56, 1);
        Character_PlayExpression_Up("Role_121", 907);
        Character_PlayExpression_Down_Queued("Role_121", 905, 904, 2.0f);
        ShowSubtitleMacro(121, 14290);

        Character_PlayExpression_Down_Queued("Role_121", 914, 913, 2.0f);
        ShowSubtitleMacro(121, 14291);

        Character_PlayExpression_Macro("Role_121", 907, 914);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");

        // Camera_2 is aimed at C2T1 and moved over 30.0, the longest MoveCamera duration in this
        // scene.
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 30.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
        Character_PlayExpression_Up("Role_1", 902);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
        ShowSubtitleMacro(1, 14292);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);

        Character_Look_Character("Role_2", "Role_121");
        Character_Look_Character("Role_3", "Role_121");
        Character_Look_Character("Role_4", "Role_121");
        Character_Look_Character("Role_5", "Role_121");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 14293);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        // No call follows these two, so any added step must go before them.
        CameraFadeTo(1.0f, 0.0f);
        BackToExplore();
    }

}
