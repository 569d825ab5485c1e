/// <summary>
/// Plays a longer scripted conversation as one straight run of calls in InitStories, with no
/// branches or loops. It sets ambient light and the camera, then enables and poses Role_1 to
/// Role_5, the story object Role_6 and the speaker Role_902. It then shows subtitles 14294 to 14347
/// in order, and ends with CameraFadeTo(1.0f, 0.0f) and BackToExplore. Gaze is the main state
/// carried between lines: groups of Character_Look_Character and StoryObject_Look_Character calls
/// retarget most listeners toward whoever speaks next, and each target holds until a later call
/// changes it. Cameras 1 to 7 and 9 to 12 are switched in turn as speakers change.
/// </summary>
public class ME21009 : M_StoryBase
{

    /// <summary>
    /// Unlike ME21008, this scene makes no hair-light calls. Every role, including Role_6, starts
    /// on animation 1.
    /// </summary>
    protected override void InitStories()
    {
        ChangeAmbientLight(0x4a, 0x61, 0x82);

        Story_Music_Off(1, 0.0f);
        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1");

        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        // Role_6 again goes through StoryObject_ calls, but here it also gets
        // StoryObject_Look_Character, so it is retargeted along with the listeners throughout.
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_902");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 1);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterPlayAnimation("Role_902", 1);

        CharacterRotateToCharacter("Role_1", "Role_902", 0.0f);
        CharacterRotateToCharacter("Role_2", "Role_902", 0.0f);
        CharacterRotateToCharacter("Role_3", "Role_902", 0.0f);
        CharacterRotateToCharacter("Role_4", "Role_902", 0.0f);
        CharacterRotateToCharacter("Role_5", "Role_902", 0.0f);
        StoryObject_RotateTo_Character("Role_6", "Role_902", 0.0f);

        Character_Look_Character("Role_1", "Role_902");
        Character_Look_Character("Role_2", "Role_902");
        Character_Look_Character("Role_3", "Role_902");
        Character_Look_Character("Role_4", "Role_902");
        Character_Look_Character("Role_5", "Role_902");
        StoryObject_Look_Character("Role_6", "Role_902");
        // Role_902 looks at Role_1 while everyone else looks at Role_902, which sets up their
        // exchange.
        Character_Look_Character("Role_902", "Role_1");

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);
        // Role_902 starts on 942/944 while the others use 901/904.
        Character_PlayExpression_Macro("Role_902", 942, 944);

        MoveCamera("Camera_1", "C1p2", 20.0f);
        CameraFadeTo(0.0f, 1.0f);
        // Two Sleep(1.0f) calls leave two seconds after CameraFadeTo(0.0f, 1.0f) before the first
        // queued expression.
        Sleep(1.0f);
        Sleep(1.0f);

        Character_PlayExpression_Down_Queued("Role_902", 945, 904, 2.0f);
        ShowSubtitleMacro(902, 14294);
        // Subtitles 14294 and 14295 are both Role_902's. They are separated only by animation 56/1
        // and a second queued expression, with no reset between them.
        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Down_Queued("Role_902", 945, 904, 2.0f);
        ShowSubtitleMacro(902, 14295);

        Character_PlayExpression_Macro("Role_902", 936, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
        ShowSubtitleMacro(1, 14296);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 4.0f);
        ShowSubtitleMacro(1, 14297);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        // This four-argument TurnHead form appears alongside a two-argument one, called with 0 or
        // 3 (and with 1 for Role_1 near the end).
        Character_TurnHead("Role_902", 4, 2.0f, 4.0f);
        Character_PlayExpression_Up("Role_902", 946);
        Character_PlayExpression_Down_Queued("Role_902", 945, 904, 2.0f);
        ShowSubtitleMacro(902, 14298);

        // A 955/904 queued expression of 1.0 plus Sleep(1.0f) gives a silent beat. The next queued
        // call then sets up subtitle 14299.
        Character_PlayExpression_Down_Queued("Role_902", 955, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_902", 905, 904, 3.0f);
        ShowSubtitleMacro(902, 14299);

        Character_PlayExpression_Macro("Role_902", 936, 904);
        // Before Role_1 speaks, the listeners and Role_6 turn to Role_1; Role_902 has looked at
        // Role_1 since setup.
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up("Role_1", 921);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14300);

        // Role_1 gets animation pair 10/11 here and 12/1 after its next line. Role_2 later follows
        // the same order.
        Character_PlayAnimation_Queued_Macro("Role_1", 10, 11);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14301);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);

        // After Role_1's two lines, Role_902 and all listeners return to Role_902's side of the
        // exchange.
        Character_Look_Character("Role_902", "Role_1");
        Character_Look_Character("Role_2", "Role_902");
        Character_Look_Character("Role_3", "Role_902");
        Character_Look_Character("Role_5", "Role_902");
        Character_Look_Character("Role_4", "Role_902");
        StoryObject_Look_Character("Role_6", "Role_902");

        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 946);
        Character_PlayExpression_Down_Queued("Role_902", 945, 904, 2.0f);
        ShowSubtitleMacro(902, 14302);

        Character_TurnHead("Role_902", 3);
        Character_PlayExpression_Up("Role_902", 918);
        // This queued call uses 923/922 rather than the usual 905/904, after an Up of 918.
        Character_PlayExpression_Down_Queued("Role_902", 923, 922, 2.0f);
        ShowSubtitleMacro(902, 14303);

        // Subtitle 14304 sets Role_1's expression with the Macro call alone, with no Up or queued
        // Down before it.
        Character_PlayExpression_Macro("Role_902", 924, 925);
        Character_PlayExpression_Macro("Role_1", 920, 904);
        ShowSubtitleMacro(1, 14304);

        Character_TurnHead("Role_902", 2, 0.4f, 4.0f);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 2.0f);
        ShowSubtitleMacro(902, 14305);

        Character_PlayExpression_Macro("Role_902", 936, 940);
        // Role_6 is not retargeted here and keeps looking at Role_902 while the others turn to
        // Role_2.
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_Look_Character("Role_4", "Role_2");

        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 20.0f);
        Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
        Character_PlayExpression_Up("Role_2", 901);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2.0f);
        ShowSubtitleMacro(2, 14306);

        Character_PlayExpression_Macro("Role_2", 901, 904);
        // Role_2's animation pair 52/53 here is followed by 54/1 after its third line, the same
        // order ME21008 uses on Role_1.
        Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);

        // Role_902 turns to Role_2 only after Role_2's first line, not before it.
        Character_Look_Character("Role_902", "Role_2");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.0f);
        ShowSubtitleMacro(2, 14307);

        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2.0f);
        ShowSubtitleMacro(2, 14308);

        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);

        // Role_2 and Role_6 are not listed because their last target was already Role_902.
        Character_Look_Character("Role_1", "Role_902");
        Character_Look_Character("Role_3", "Role_902");
        Character_Look_Character("Role_5", "Role_902");
        Character_Look_Character("Role_4", "Role_902");

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        // At 15.0, this is the shortest MoveCamera duration in the scene.
        MoveCamera("Camera_3", "C3p2", 15.0f);
        Character_PlayAnimation_Queued_Macro("Role_902", 111, 1);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 2.0f);
        ShowSubtitleMacro(902, 14309);

        Character_TurnHead("Role_902", 0);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 3.0f);
        ShowSubtitleMacro(902, 14310);

        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 3.0f);
        ShowSubtitleMacro(902, 14311);

        Character_PlayExpression_Macro("Role_902", 936, 937);
        // Camera_4 is enabled with no look point or MoveCamera, unlike most cameras here.
        // Camera_10 is the same.
        CameraEnable("Camera_4");
        Character_PlayExpression_Up("Role_1", 942);
        // Role_1's short interjection uses a 0.5 queued duration.
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 0.5f);
        ShowSubtitleMacro(1, 14312);

        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_Look_Character("Role_902", "Role_1");
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20.0f);
        // The 954/904 expression with Sleep(1.0f) is a pause before Role_902's next three lines.
        Character_PlayExpression_Down_Queued("Role_902", 954, 904, 1.0f);
        Sleep(1.0f);

        Character_PlayAnimation_Queued_Macro("Role_902", 111, 1);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 2.0f);
        ShowSubtitleMacro(902, 14313);

        Character_PlayExpression_Macro("Role_902", 936, 937);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 2.0f);
        ShowSubtitleMacro(902, 14314);

        Character_PlayExpression_Up("Role_902", 936);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 3.0f);
        ShowSubtitleMacro(902, 14315);

        Character_PlayExpression_Macro("Role_902", 936, 937);
        // Role_4 is switched to 942/944 and animation 2 while Role_3 speaks. Both are set back to
        // 901/904 after subtitle 14316, with Role_3 getting two Macro calls in a row.
        Character_PlayExpression_Macro("Role_4", 942, 944);
        CharacterPlayAnimation("Role_4", 2);
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20.0f);
        // Role_902 stays on Role_3 until it is turned back to Role_1 before subtitle 14323. Role_6
        // returns to Role_902 right after Role_3's line.
        Character_Look_Character("Role_902", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_PlayExpression_Up("Role_3", 942);
        Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3.0f);
        ShowSubtitleMacro(3, 14316);

        Character_PlayExpression_Macro("Role_3", 942, 944);
        StoryObject_Look_Character("Role_6", "Role_902");
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);

        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20.0f);
        Character_PlayAnimation_Queued_Macro("Role_902", 111, 1);
        Character_PlayExpression_Up("Role_902", 939);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 2.0f);
        ShowSubtitleMacro(902, 14317);

        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 939);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14318);

        Character_TurnHead("Role_902", 2, 0.4f, 4.0f);
        Character_PlayAnimation_Queued_Macro("Role_902", 111, 1);
        Character_PlayExpression_Up("Role_902", 939);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14319);

        // One line chains two queued expressions. The 955/904 one is covered by Sleep(1.0f), and
        // the 941/940 one runs while subtitle 14320 shows.
        Character_PlayExpression_Up("Role_902", 939);
        Character_PlayExpression_Down_Queued("Role_902", 955, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14320);

        Character_TurnHead("Role_902", 0);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14321);

        Character_PlayExpression_Macro("Role_902", 939, 940);
        Character_PlayExpression_Up("Role_1", 936);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
        ShowSubtitleMacro(1, 14322);

        Character_PlayExpression_Macro("Role_1", 936, 904);
        // This moves Role_902's gaze from Role_3 back to Role_1 before its reply.
        Character_Look_Character("Role_902", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 935);
        Character_PlayExpression_Down_Queued("Role_902", 938, 937, 2.0f);
        ShowSubtitleMacro(902, 14323);

        Character_PlayExpression_Up("Role_902", 930);
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14324);

        Character_PlayExpression_Macro("Role_902", 939, 940);
        Character_PlayExpression_Up("Role_1", 942);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2.0f);
        ShowSubtitleMacro(1, 14325);

        Character_PlayExpression_Macro("Role_1", 942, 944);
        // Camera_9 is aimed at C9T1 and moved over 20.0 while Role_902 takes a pause and then
        // three lines.
        CameraEnable("Camera_9");
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 20.0f);
        Character_PlayExpression_Up("Role_902", 942);
        Character_PlayExpression_Down_Queued("Role_902", 954, 904, 1.0f);
        Sleep(1.0f);

        // Subtitles 14326 to 14328 all queue 941/940. The first runs 1.0 because the 954/904 pause
        // comes just before it.
        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 1.0f);
        ShowSubtitleMacro(902, 14326);

        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14327);

        Character_PlayExpression_Down_Queued("Role_902", 941, 940, 3.0f);
        ShowSubtitleMacro(902, 14328);

        Character_PlayExpression_Macro("Role_902", 939, 940);
        CameraEnable("Camera_10");
        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Up("Role_902", 901);
        Character_PlayExpression_Down_Queued("Role_902", 905, 904, 3.0f);
        ShowSubtitleMacro(902, 14329);

        Character_PlayAnimation_Queued_Macro("Role_902", 111, 1);
        Character_PlayExpression_Down_Queued("Role_902", 905, 904, 3.0f);
        ShowSubtitleMacro(902, 14330);

        Character_PlayExpression_Macro("Role_902", 939, 940);
        // The listeners and Role_6 turn to Role_2. Role_902 keeps looking at Role_1.
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_Look_Character("Role_4", "Role_2");
        StoryObject_Look_Character("Role_6", "Role_2");
        // Role_2 gets the same TurnHead arguments (2, 0.4f, 4.0f) used twice on Role_902.
        Character_TurnHead("Role_2", 2, 0.4f, 4.0f);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);

        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 20.0f);
        Character_PlayExpression_Up("Role_2", 952);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.0f);
        ShowSubtitleMacro(2, 14331);

        Character_PlayExpression_Macro("Role_2", 952, 904);
        // Role_2 and Role_6 turn to Role_1 for subtitle 14332, and Role_1 answers with 14333.
        Character_Look_Character("Role_2", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up("Role_2", 901);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 4.0f);
        ShowSubtitleMacro(2, 14332);

        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
        Character_PlayExpression_Up("Role_1", 902);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14333);

        // Every character, including Role_1 and Role_2, plus Role_6, faces Role_902 before the
        // Camera_12 shot.
        Character_PlayExpression_Macro("Role_1", 903, 904);
        Character_Look_Character("Role_1", "Role_902");
        Character_Look_Character("Role_2", "Role_902");
        Character_Look_Character("Role_3", "Role_902");
        Character_Look_Character("Role_5", "Role_902");
        Character_Look_Character("Role_4", "Role_902");
        StoryObject_Look_Character("Role_6", "Role_902");

        CameraEnable("Camera_12");
        CameraStartToLookAtPoint("Camera_12", "C12T1");
        MoveCamera("Camera_12", "C12p2", 20.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 14334);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Up("Role_902", 943);
        Character_PlayExpression_Down_Queued("Role_902", 945, 944, 2.0f);
        ShowSubtitleMacro(902, 14335);

        Character_PlayExpression_Down_Queued("Role_902", 945, 944, 3.0f);
        ShowSubtitleMacro(902, 14336);

        Character_PlayExpression_Macro("Role_902", 942, 944);
        // Everyone, including Role_902, turns to Role_3 for its two lines.
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_5", "Role_3");
        Character_Look_Character("Role_4", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_Look_Character("Role_902", "Role_3");
        Character_PlayExpression_Up("Role_3", 942);
        Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2.0f);
        ShowSubtitleMacro(3, 14337);

        Character_PlayAnimation_Queued_Macro("Role_3", 69, 1);
        Character_PlayExpression_Down_Queued("Role_3", 945, 904, 1.0f);
        ShowSubtitleMacro(3, 14338);

        Character_PlayExpression_Macro("Role_3", 942, 904);
        // Role_902 is left looking at Role_3 while the others turn back to Role_902 for its reply.
        Character_Look_Character("Role_1", "Role_902");
        Character_Look_Character("Role_2", "Role_902");
        Character_Look_Character("Role_5", "Role_902");
        Character_Look_Character("Role_4", "Role_902");
        StoryObject_Look_Character("Role_6", "Role_902");
        Character_PlayExpression_Up("Role_902", 901);
        Character_PlayExpression_Down_Queued("Role_902", 954, 904, 1.0f);
        Sleep(1.0f);

        Character_PlayAnimation_Queued_Macro("Role_902", 56, 1);
        Character_PlayExpression_Down_Queued("Role_902", 905, 904, 2.0f);
        ShowSubtitleMacro(902, 14339);

        Character_PlayExpression_Macro("Role_902", 901, 904);
        // The group turns back to Role_3. Role_5 then speaks, and only Role_3 and Role_6 turn to
        // Role_5.
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_5", "Role_3");
        Character_Look_Character("Role_4", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");

        Character_PlayExpression_Up("Role_5", 920);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 2.0f);
        ShowSubtitleMacro(5, 14340);

        Character_PlayExpression_Macro("Role_5", 920, 904);
        Character_Look_Character("Role_3", "Role_5");
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Up("Role_3", 901);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2.0f);
        ShowSubtitleMacro(3, 14341);

        Character_PlayExpression_Macro("Role_3", 901, 904);
        // Role_6 returns to Role_3 before Role_5's second line and stays there through Role_3's
        // answer.
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 0.5f);
        ShowSubtitleMacro(5, 14342);

        Character_PlayExpression_Macro("Role_5", 920, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 209, 2);
        Character_PlayExpression_Up("Role_3", 907);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 1.0f);
        ShowSubtitleMacro(3, 14343);

        Character_PlayExpression_Macro("Role_3", 907, 913);
        // Role_1 gets animation pair 13/14 and TurnHead 1, then Sleep(0.5f), before the group
        // turns to it. Pair 15/1 follows two lines later.
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Character_TurnHead("Role_1", 1);
        Sleep(0.5f);

        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up("Role_1", 920);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
        ShowSubtitleMacro(1, 14344);

        // TurnHead 0 is applied before subtitle 14345 and again before 14346.
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14345);

        Character_PlayExpression_Macro("Role_1", 920, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Up("Role_1", 901);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14346);

        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 14347);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        // Like ME21008, the scene closes with CameraFadeTo(1.0f, 0.0f) and then BackToExplore, so
        // any added step must go before these two.
        CameraFadeTo(1.0f, 0.0f);
        BackToExplore();
    }
}
