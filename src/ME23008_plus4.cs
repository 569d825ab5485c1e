/*
 * Plays one fixed scene by calling staging helpers inherited from M_StoryBase: two movies, a long
 * dialogue across twenty numbered cameras, and then a call to PlayStory. InitStories is the only
 * member with code, and it has no branches or loops, so every run issues the same calls in the
 * same order. To edit the scene, insert or move calls in place. Actors, cameras and points are
 * addressed by strings that follow the forms Role_N, Camera_N, CNp2, CNT1 and RNp2. These strings
 * must name things present in the loaded scene. Screen fades bracket the opening setup, a roster
 * change in the middle and the ending.
 */
using UnityEngine;

/// <summary>
/// Declares no fields, so all the scene state it changes is kept in the base class or the scene.
/// </summary>
public class ME23008_plus4 : M_StoryBase
{        
    /// <summary>
    /// Does nothing; the scene is built only by InitStories.
    /// </summary>
    public ME23008_plus4()
    {
    }

    #region implemented abstract members of GameStoryPlugin_Async

    /// <summary>
    /// Most spoken lines follow one unit: a queued expression call and a ShowSubtitleMacro call for
    /// the same actor. A Character_PlayExpression_Macro call often closes the unit, and its second
    /// argument repeats the one used by the queued calls. For example, Role_4 gets (938, 937) twice
    /// and then (934, 937). The first argument of ShowSubtitleMacro equals the number in the
    /// speaker's role name. The second argument rises by one per call, from 18378 to 18457, which
    /// is 80 lines, so a gap or a repeat in that run stands out after an edit.
    /// </summary>
    protected override void InitStories()
    {
        // Only the first movie goes through this local; the second is passed as the literal 41.
        int iMovieID				= 40;
        // Called before the first fade and the movies, so it is already in effect when the scene
        // is first shown.
        ChangeAmbientLight(63, 82, 110);
        Story_Music(6, 11, 2, 2 ,0.0f , 1.0f);
        // This fade passes 0.0f as its second argument, where the later fades pass 1.0f. The fade
        // back to 0.0 comes only after every actor below has been enabled, animated and aimed.
        CameraFadeTo(1.0f,0.0f);
        CameraEnable("Camera_1");
        // Each movie is followed by its own WaitMovieStop, so 40 and 41 run one after the other,
        // and Stop_Movie runs once after both.
        PLay_Movie(iMovieID);
        WaitMovieStop();
        PLay_Movie(41);
        WaitMovieStop();
        Stop_Movie();
        // Sets up the roster for the opening shots. Role_526 and Role_527 are hidden and
        // re-enabled later on.
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        // Role_6 is the one entry enabled through StoryObject_Enable instead of EnableCharacter.
        // Every later call on it uses the StoryObject_ family: PlayAnim, Teleport, Look_Character
        // and PlayAnimation_Queued_Macro.
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_526");
        EnableCharacter("Role_527");

        // Sets the starting animation for each actor. The value 194 given to Role_526 and Role_527
        // is given again when they are re-enabled, and is also given to Role_239 and Role_240.
        CharacterPlayAnimation("Role_1", 392);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 318);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 3022);
        CharacterPlayAnimation("Role_526", 194);
        CharacterPlayAnimation("Role_527", 194);

        // Sets the opening expression pair for each speaker. The second value is the one that
        // speaker's queued expressions return to in the first part, for example 949 for Role_1 and
        // 922 for Role_2.
        Character_PlayExpression_Macro("Role_1", 951, 949);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_PlayExpression_Macro("Role_3", 935, 937);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_PlayExpression_Macro("Role_5", 934, 937);

        // Role_2, Role_4 and Role_5 face Role_1; Role_3 gets no look target.
        Character_Look_Character("Role_2",  "Role_1");
        Character_Look_Character("Role_4",  "Role_1");
        Character_Look_Character("Role_5",  "Role_1");

        // The enum is cast to int for the helper. The pair 0.4f, 4.0f recurs on most side turns,
        // while the HDT_Back turns pass no floats.
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        
        // Each shot pairs CameraEnable with MoveCamera on the same camera, toward that camera's
        // CNp2 point. The third argument is 20.0f, 15.0f or 10.0f in this script.
        MoveCamera("Camera_1","C1p2",20.0f);

        // Reverses the opening fade. The Sleep(1.0f) equals this fade's 1.0f second argument, so
        // the first line is issued only after that span.
        CameraFadeTo(0.0f , 1.0f );
        Sleep(1.0f);

        // The same queued expression is repeated before each of Role_4's two lines, so each
        // subtitle gets its own 3.0f expression.
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3.0f);
        ShowSubtitleMacro(4 , 18378);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3.0f);
        ShowSubtitleMacro(4 , 18379);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        
        // Up_Queued calls use short values such as 0.3f or 1.0f, while most Down_Queued calls
        // before a line use 3.0f.
        Character_PlayExpression_Up_Queued("Role_2", 919, 918, 0.3f);
        ShowSubtitleMacro(2 , 18380);

        // Uses the AndWait variant; the rotation to 350 and the queued (31, 32) animation are
        // issued after it.
        CharacterMoveAndWait("Role_2", "R2p2", 5 ,0.5f);
        CharacterRotateToAngle("Role_2", 350 , 0.0f);
        Character_PlayAnimation_Queued_Macro("Role_2", 31 , 32 );
        
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3.0f);
        ShowSubtitleMacro(2 , 18381);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3.0f);
        ShowSubtitleMacro(2 , 18382);

        // Switches the camera between two lines by the same speaker, so the cut falls inside
        // Role_2's turn.
        CameraEnable("Camera_2");
        MoveCamera("Camera_2","C2p2",20.0f);

        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3.0f);
        ShowSubtitleMacro(2 , 18383);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        // Starts a lead-in used before many lines: a 1.0f queued expression, a Sleep(1.0f) of the
        // same length, then the speaking expression.
        Play_SoundEffect(6544,1);
        Character_PlayExpression_Down_Queued("Role_1", 955, 949, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
        ShowSubtitleMacro(1 , 18384);
        Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
        ShowSubtitleMacro(1 , 18385);
        Character_PlayExpression_Macro("Role_1", 951, 949);
        CameraEnable("Camera_3");
        MoveCamera("Camera_3","C3p2",20.0f);

        // Role_5 turns its head left and sleeps 2.0f. It then looks at Role_1 again, even though
        // the setup above already aimed it there.
        Character_PlayExpression_Up_Queued("Role_5", 935, 934, 3.0f);
        Character_TurnHead("Role_5", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        Sleep(2.0f);
        Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3.0f);
        ShowSubtitleMacro(5 , 18386);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3.0f);
        ShowSubtitleMacro(5 , 18387);
        Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3.0f);
        ShowSubtitleMacro(5 , 18388);
        Character_PlayExpression_Macro("Role_5", 934, 937);
        Play_SoundEffect(6542,1);
        Character_PlayExpression_Down_Queued("Role_1", 955, 949, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
        ShowSubtitleMacro(1 , 18389);
        Play_SoundEffect(6543,1);
        Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
        ShowSubtitleMacro(1 , 18390);
        Character_PlayExpression_Macro("Role_1", 951, 949);

        // Hides Role_526 and Role_527 only for the Camera_4 shot and Role_4's lines; both are
        // enabled again below.
        DisableCharacter("Role_526");
        DisableCharacter("Role_527");

        CameraEnable("Camera_4");
        MoveCamera("Camera_4","C4p2",20.0f);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 1.0f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3.0f);
        ShowSubtitleMacro(2 , 18391);
        Character_PlayExpression_Macro("Role_2", 918, 904);

        // HDT_Back is passed without the two floats; in this script, that shorter form appears
        // only with HDT_Back.
        Character_TurnHead("Role_4", (int)Bip001HeadDirection.HDT_Back);
        Character_PlayExpression_Up_Queued("Role_4", 942, 901, 3.0f);
        Character_PlayExpression_Down_Queued("Role_4", 945, 944, 1.0f);
        ShowSubtitleMacro(4 , 18392);
        Character_PlayExpression_Down_Queued("Role_4", 945, 944, 3.0f);
        ShowSubtitleMacro(4 , 18393);
        Character_PlayExpression_Macro("Role_4", 901, 944);

        // After re-enabling, animation 194 is set again, the same value they had before they were
        // disabled.
        EnableCharacter("Role_526");
        EnableCharacter("Role_527");
        CharacterPlayAnimation("Role_526", 194);
        CharacterPlayAnimation("Role_527", 194);

        EnableCharacter("Role_239");
        CharacterPlayAnimation("Role_239", 194);

        // Puts Role_2, Role_4 and Role_5 back on their opening expression pairs as Role_239
        // enters.
        Character_PlayExpression_Macro("Role_239", 901, 904);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_PlayExpression_Macro("Role_5", 934, 937);

        // 40*1.0f evaluates to 40.0f. The 0.0f second value matches the earlier rotation of Role_2
        // to 350.
        CharacterRotateToAngle("Role_2",  40*1.0f , 0.0f);
        
        // Starts Role_239 toward R239p2, passing 195 and an end value of 194. The look calls and
        // the change to Camera_5 are issued before the WaitCharacterMove below, which names the
        // same actor and point.
        CharacterMove("Role_239", "R239p2", 195 ,0.5f , 194);
        Character_PlayAnimation_Queued_Macro("Role_2", 40 , 1 );
        
        Character_Look_Character("Role_2",  "Role_239");
        Character_Look_Character("Role_4",  "Role_239");
        Character_Look_Character("Role_5",  "Role_239");

        CameraEnable("Camera_5");
        MoveCamera("Camera_5","C5p2",20.0f);

        WaitCharacterMove("Role_239", "R239p2");
        // Gestures come in pairs of queued calls: 52, 53 opens, and 54 closes back to the actor's
        // starting animation. That is 194 for Role_239, and 1 for Role_1 once it is reset below.
        Character_PlayAnimation_Queued_Macro("Role_239", 52 , 53 );
        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18394);
        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18395);
        Character_PlayExpression_Macro("Role_239", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_239", 54 , 194);

        // This is the only right turn, and it uses 0.5f rather than the 0.4f of the left turns.
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Right, 0.5f, 4.0f );
        Character_PlayExpression_Down_Queued("Role_1", 950, 949, 3.0f);
        ShowSubtitleMacro(1 , 18396);
        Character_PlayExpression_Macro("Role_1", 951, 949);

        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18397);
        Character_PlayAnimation_Queued_Macro("Role_239", 52 , 53 );
        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18398);
        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18399);
        Character_PlayAnimation_Queued_Macro("Role_239", 54 , 194);
        Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3.0f);
        ShowSubtitleMacro(239 , 18400);
        Character_PlayExpression_Macro("Role_239", 901, 904);

        CameraEnable("Camera_6");
        // This is the only MoveCamera that passes 10.0f.
        MoveCamera("Camera_6","C6p2",10.0f);

        Character_PlayExpression_Up_Queued("Role_2", 919, 918, 0.3f);
        ShowSubtitleMacro(2 , 18401);
        ShowSubtitleMacro(2 , 18402);
        // The music fade is given 3.0f, while the screen fade and the sleep use 1.0f. Actors are
        // disabled and moved only after the sleep.
        Fade_Story_Music(0.0f,3.0f);
        CameraFadeTo(1.0f , 1.0f );
        Sleep(1.0f);
        DisableCharacter("Role_2");
        DisableCharacter("Role_3");
        DisableCharacter("Role_4");
        DisableCharacter("Role_5");

        // Role_239 stays enabled and is only teleported to R239p3; its animation 194 is set again
        // below.
        CharacterTeleport("Role_239", "R239p3");

        EnableCharacter("Role_64");
        EnableCharacter("Role_240");

        CharacterPlayAnimation("Role_64", 26);
        CharacterPlayAnimation("Role_239", 194);
        CharacterPlayAnimation("Role_240", 194);

        // Starts the music for the part after the fade, before the fade back in.
        Story_Music(122, 122, 2 ,0 , 0.0f , 1.0f);

        // Sets Role_1's head to HDT_Back after its earlier right turn. Role_1 and Role_6 then move
        // to their RNp2 points, with Role_6 again going through the StoryObject_ calls.
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Back);
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_1", 934, 904);
        Character_PlayExpression_Macro("Role_64", 901, 904);
        // This is the only hair-light call in the script, and it is made after Role_1 is
        // teleported.
        DisableCharacterHairLight("Role_1");

        CameraEnable("Camera_7");
        MoveCamera("Camera_7","C7p2",15.0f);

        // Fades back in after the roster change, with the same 1.0f fade and 1.0f sleep used at
        // the opening.
        CameraFadeTo(0.0f , 1.0f );
        Sleep(1.0f);
        
        // Opens a gesture, sleeps 2.0f without a line, then closes back to Role_1's idle animation
        // of 1.
        Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53 );
        Sleep( 2.0f );
        Character_PlayAnimation_Queued_Macro("Role_1", 54 , 1 );
        Character_Look_Character("Role_64", "Role_1");
        // This line has no queued expression before it, unlike most lines.
        ShowSubtitleMacro(64 , 18403);
        // Role_64's gestures close with 26, its starting animation from the setup, until its (27,
        // 1) gesture. After that point they close with 1.
        Character_PlayAnimation_Queued_Macro("Role_64", 28 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18404);
        Character_PlayExpression_Macro("Role_64", 901, 904);
        // Role_6 is re-aimed between Role_1 and Role_64 many times below, usually toward whoever
        // speaks next.
        StoryObject_Look_Character("Role_6", "Role_64");
        Character_Look_Character("Role_1", "Role_64");
        
        Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53 );
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18405);
        Character_PlayExpression_Macro("Role_1", 934, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 54 , 1 );
        
        Character_PlayExpression_Up_Queued("Role_64", 902, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        // Queues the (196, 197) pair between the 1.0f lead-in and the next queued expression, with
        // no line in between.
        Character_PlayAnimation_Queued_Macro("Role_64", 196 , 197 );
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 2.0f);

        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 2.0f);
        ShowSubtitleMacro(64 , 18406);
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18407);
        Character_PlayAnimation_Queued_Macro("Role_64", 198 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18408);
        Character_PlayExpression_Macro("Role_64", 918, 922);
        
        Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53 );
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18409);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 54 , 1 );

        CameraEnable("Camera_8");
        MoveCamera("Camera_8","C8p2",15.0f);

        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64, 18410);
        Character_PlayAnimation_Queued_Macro("Role_64", 30 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64, 18411);
        // Plain Up sets a single value without the queue. Here it is used between two lines rather
        // than before one.
        Character_PlayExpression_Up("Role_64", 919);
        Character_TurnHead("Role_64", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        // Changes the music in the middle of Role_64's lines, after the head turn and before the
        // next subtitle.
        Story_Music(195 , 100 , 2 , 0 , 0.0f , 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18412);
        Character_PlayExpression_Macro("Role_64", 919, 922);

        CameraEnable("Camera_9");
        MoveCamera("Camera_9","C9p2",15.0f);

        Character_PlayExpression_Up_Queued("Role_1", 942, 936, 3.0f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 3.0f);
        ShowSubtitleMacro(1 ,18413);
        Character_PlayExpression_Macro("Role_1", 936, 904);
        // Changes the music again, right after Role_1's line and before Role_64 answers.
        Story_Music(6 , 8 , 2 , 0 , 0.0f , 1.0f);
        Character_PlayExpression_Up_Queued("Role_64", 919, 935, 0.3f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_64", 196 , 197 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18414);
        Character_Look_Character("Role_64", "Role_1");
        Character_PlayExpression_Up("Role_64", 934);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18415);
        Character_PlayExpression_Macro("Role_64", 934, 904);

        CameraEnable("Camera_10");
        // CameraStartToLookAtPoint is called before MoveCamera and names the CNT1 point of the
        // same camera. Cameras without this call only move.
        CameraStartToLookAtPoint("Camera_10","C10T1");
        MoveCamera("Camera_10","C10p2",20.0f);

        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18416);
        Character_PlayExpression_Up_Queued("Role_64", 935, 918, 3.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18417);
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18418);
        Character_PlayAnimation_Queued_Macro("Role_64", 198 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18419);
        Character_PlayExpression_Macro("Role_64", 918, 922);
        // Role_6 is turned to Role_1 just before Role_1's line, and back to Role_64 right after
        // it.
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18420);
        Character_PlayExpression_Macro("Role_1", 936, 904);
        StoryObject_Look_Character("Role_6", "Role_64");
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 922, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_64", 28 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18421);

        CameraEnable("Camera_11");
        CameraStartToLookAtPoint("Camera_11","C11T1");
        MoveCamera("Camera_11","C11p2",20.0f);

        Character_PlayAnimation_Queued_Macro("Role_64", 30 , 26 );        
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18422);
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18423);
        Character_PlayExpression_Up("Role_64", 919);
        Character_TurnHead("Role_64", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18424);
        Character_PlayExpression_Up("Role_64", 918);
        Character_Look_Character("Role_64", "Role_1");

        Character_PlayExpression_Down_Queued("Role_64", 923, 922, 3.0f);
        ShowSubtitleMacro(64 , 18425);
        Character_PlayExpression_Macro("Role_64", 918, 922);
        Character_PlayExpression_Up_Queued("Role_64", 935, 934, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_64", 196 , 197 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18426);
        Character_PlayExpression_Macro("Role_64", 934, 904);

        CameraEnable("Camera_12");
        MoveCamera("Camera_12","C12p2",20.0f);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53 );
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 2.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18427);
        Character_PlayExpression_Macro("Role_1", 934, 937);
        StoryObject_Look_Character("Role_6", "Role_64");

        Character_PlayExpression_Up_Queued("Role_64", 902, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18428);
        Character_PlayAnimation_Queued_Macro("Role_64", 198 , 26 );
        Character_PlayExpression_Down_Queued("Role_64", 914, 913, 3.0f);
        ShowSubtitleMacro(64 , 18429);
        Character_PlayExpression_Macro("Role_64", 901, 913);
        Character_PlayAnimation_Queued_Macro("Role_1", 54 , 1 );

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_Look_Character("Role_1", "Role_64");
        Character_PlayExpression_Up_Queued("Role_1", 902, 942, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1 , 18430);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1 , 18431);
        Character_PlayExpression_Macro("Role_1", 901, 944);
        StoryObject_Look_Character("Role_6", "Role_64");

        Play_SoundEffect(6519,1);
        // Plays a sound, then a StoryObject_ animation on Role_6 that ends at 1, the value Role_6
        // was given after its teleport.
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003 , 1);
        Character_PlayExpression_Up_Queued("Role_64", 903, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_64", 27 , 1 );

        Sleep(1.0f);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // Resets Role_64 to animation 1 before its teleport to R64p2 and the walk to R64p3.
        CharacterPlayAnimation("Role_64", 1);
        CharacterTeleport("Role_64", "R64p2");
        CameraEnable("Camera_13");        
        CameraStartToLookAtPoint("Camera_13","C13T1");
        MoveCamera("Camera_13","C13p2",20.0f);

        // Role_64 walks with the AndWait variant and speaks only after that call.
        CharacterMoveAndWait("Role_64", "R64p3", 5 ,0.5f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18432);
        Character_PlayAnimation_Queued_Macro("Role_64", 56 , 1 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18433);
        Character_PlayExpression_Macro("Role_64", 901, 904);
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up_Queued("Role_1", 902, 921, 3.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18434);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18435);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        StoryObject_Look_Character("Role_6", "Role_64");

        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14","C14T1");
        MoveCamera("Camera_14","C14p2",20.0f);

        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 955, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18436);
        Character_PlayAnimation_Queued_Macro("Role_64", 13 , 14 );
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18437);
        Character_PlayExpression_Down_Queued("Role_64", 933, 932, 3.0f);
        ShowSubtitleMacro(64 , 18438);
        Character_PlayExpression_Macro("Role_64", 918, 932);

        CameraEnable("Camera_15");
        MoveCamera("Camera_15","C15p2",15.0f);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 904, 3.0f);
        ShowSubtitleMacro(1 , 18439);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_64", 15 , 1 );
        // Role_1's next two subtitles have no queued Down expression before them, only this plain
        // Up and a later Up_Queued.
        Character_PlayExpression_Up("Role_1", 903);
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        ShowSubtitleMacro(1 , 18440);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3.0f);
        ShowSubtitleMacro(1 , 18441);
        StoryObject_Look_Character("Role_6", "Role_64");
        Character_Look_Character("Role_1", "Role_64");

        Character_PlayExpression_Macro("Role_64", 901, 904);

        CameraEnable("Camera_16");
        MoveCamera("Camera_16","C16p2",15.0f);

        // BackWaitAnyKey is called once in the script, right after Camera_16 starts moving and
        // before Role_64's next line.
        BackWaitAnyKey();
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 0.3f);
        Character_PlayAnimation_Queued_Macro("Role_64", 10 , 11 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18442);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18443);
        Character_PlayExpression_Macro("Role_64", 918, 904);

        CameraEnable("Camera_17");
        MoveCamera("Camera_17","C17p2",15.0f);

        StoryObject_Look_Character("Role_6", "Role_1");
        // This is the only use of the Wait_PlayAnimation variant. The queued (39, 32) that follows
        // closes back to 32 rather than to 1.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 31 ,32);
        Character_PlayAnimation_Queued_Macro("Role_1", 39 , 32);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18444);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        StoryObject_Look_Character("Role_6", "Role_64");
        Play_SoundEffect(6518,1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018 , 1);
        Character_PlayExpression_Up_Queued("Role_64", 903, 901, 1.0f);
        Character_PlayExpression_Down_Queued("Role_64", 954, 904, 1.0f);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_64", 12 , 1 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18445);
        Character_PlayExpression_Macro("Role_64", 901, 904);
        // Enables Camera_16 again and moves it toward the same C16p2 point as the earlier
        // Camera_16 shot.
        CameraEnable("Camera_16");
        MoveCamera("Camera_16","C16p2",15.0f);

        Character_PlayAnimation_Queued_Macro("Role_64", 63 , 64 );
        Sleep( 2.0f );
        // Shows item 1509 with "1006" on Role_64, after the (63, 64) animation and a 2.0f sleep.
        // The hide call below repeats both of these arguments.
        Character_Show_Item("Role_64", 1509, "1006");
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18446);
        Character_PlayExpression_Macro("Role_64", 901, 904);

        // This is the only CameraCrossFade in the script. Camera_18 is reached through it, with
        // 0.5f, rather than through CameraEnable, and is then moved like the other cameras.
        CameraCrossFade("Camera_16" , "Camera_18" , 0.5f);
        MoveCamera("Camera_18","C18p2",15.0f);

        StoryObject_Look_Character("Role_6", "Role_1");
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Left, 0.4f, 4.0f );
        Character_PlayAnimation_Queued_Macro("Role_1", 36 , 37 );
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 3.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18447);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18448);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        
        StoryObject_Look_Character("Role_6", "Role_64");
        // Hides the item on Role_64 and shows 1509 with "1007" on Role_1. Role_1's item stays
        // shown until its matching hide, which repeats "1007".
        Character_Hide_Item("Role_64", 1509, "1006");
        Character_Show_Item("Role_1", 1509, "1007");
        Character_PlayAnimation_Queued_Macro("Role_64", 65 , 1 );
        Character_PlayAnimation_Queued_Macro("Role_1", 38 , 32 );
        Character_Look_Character("Role_1", "Role_64");
        
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18449);

        CameraEnable("Camera_19");
        CameraStartToLookAtPoint("Camera_19","C19T1");
        MoveCamera("Camera_19","C19p2",20.0f);

        Character_PlayAnimation_Queued_Macro("Role_64", 10 , 11 );
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18450);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18451);
        Character_PlayExpression_Up_Queued("Role_64", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_64", 905, 904, 3.0f);
        ShowSubtitleMacro(64 , 18452);
        Character_PlayExpression_Macro("Role_64", 918, 904);
        // Hides Role_1's item with the same 1509 and "1007" used to show it.
        Character_Hide_Item("Role_1", 1509, "1007");

        CameraEnable("Camera_20");
        MoveCamera("Camera_20","C20p2",20.0f);

        Character_PlayAnimation_Queued_Macro("Role_1", 40 , 1 );
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18453);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18454);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // This gesture is opened with (52, 53) but has no (54, 1) close before the fade below.
        Character_PlayAnimation_Queued_Macro("Role_1", 52 , 53 );
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18455);

        Play_SoundEffect(6521,1);
        // Plays the same sound-then-animation pair on Role_6 as earlier, again ending at 1.
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3017 , 1);
        Character_TurnHead("Role_1", (int)Bip001HeadDirection.HDT_Left, 0.3f, 4.0f );
        Character_PlayExpression_Up("Role_1", 903);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18456);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1 , 18457);
        Character_PlayExpression_Macro("Role_1", 903, 904);

        // Ends as the scene opened, with a fade to 1.0 and a 1.0f sleep. PlayStory is the last
        // call and passes 1002 and "ME23009", so any call added after it comes after that call.
        CameraFadeTo(1.0f , 1.0f );
        Sleep(1.0f);
        PlayStory(1002 , "ME23009");
    }
    #endregion  //implemented abstract members of GameStoryPlugin_Async
}
