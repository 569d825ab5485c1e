/*
 * Plays one scripted cutscene by issuing a fixed list of calls inherited from M_StoryBase.
 * InitStories sets light, fade and sound, enables the named roles and scene objects, then runs a
 * series of camera shots. Each shot poses the cast, points their gaze, queues animations and
 * expressions, and shows subtitle lines. All shared state lives in the base class and in the
 * objects named by string, such as Role_N, Camera_N and point names like C1T1 or R1p2. Every
 * camera is made current by CameraEnable, or as the second argument of CameraCrossFade, before it
 * gets any look-at or move call. The whole cast is repositioned only between a CameraFadeTo(1f, …)
 * and the next CameraFadeTo(0f, …), and the last call hands off to ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// The class declares no fields. Every call in InitStories is a member of M_StoryBase, and this
/// class adds only the ordering and the arguments.
/// </summary>
public class ME23002 : M_StoryBase
{
    /// <summary>
    /// Forwards to the parameterless base constructor and does nothing else, so all scene content
    /// comes from InitStories.
    /// </summary>
    public ME23002():base()
    {
    
    }

    /// <summary>
    /// One straight list of calls, with no branch, loop or early return, so the written order is
    /// the order of the scene. Sleep, WaitCharacterMove and CharacterMoveAndWait are the only
    /// spacing calls. Objects are named by string literals, so the compiler cannot catch a mistyped
    /// name such as "Camera_21-3" or "R4p2-1".
    /// </summary>
    protected override void InitStories()
    {
        // Light, an immediate CameraFadeTo(1f, 0f), music and scene sound are set before any
        // camera is enabled. The matching CameraFadeTo(0f, 1f) comes only after Camera_1 and the
        // whole cast are staged.
        ChangeAmbientLight(85, 112, 150);
        CameraFadeTo(1f, 0f);
        Story_Music(189, 100, 2, 0, 0f, 1f);
        // Scene sound 171 started here is the one later faded by Fade_Scene_Sound(0f, 5f) during
        // the first whole-cast reset. Scene sound 173 is then started for shot 4 with the same 1
        // and 0.2f arguments.
        Scene_Sound(171, 1, 0.2f);

        //===================      镜头 1     ===================//
        CameraEnable("Camera_1");
        // Role_1 to Role_5 and Role_113/Role_114 are enabled with EnableCharacter, while Role_6
        // and C17T2 use StoryObject_Enable. Throughout the file Role_6 is only ever addressed
        // through StoryObject_ calls (enable, animate, look, teleport, turn head, rotate, move),
        // so new actions on it belong in that family too.
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("C17T2");
        // Role_113 and Role_114 exist only in shot 1. They are enabled here, animated, and given
        // subtitles 18011 and 18012 (first argument 113). They are disabled before Camera_2 is
        // enabled, and no later call names them.
        EnableCharacter("Role_113");
        EnableCharacter("Role_114");

        // Role_1 to Role_4 start in animation 108 and Role_5 in 521. At the start of shot 2 all
        // five queue 109 followed by 1.
        CharacterPlayAnimation("Role_1", 108);
        CharacterPlayAnimation("Role_2", 108);
        CharacterPlayAnimation("Role_3", 108);
        CharacterPlayAnimation("Role_4", 108);
        CharacterPlayAnimation("Role_5", 521);
        StoryObject_PlayAnim("Role_6", 3012);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_PlayExpression_Macro("Role_3", 918, 922);
        Character_PlayExpression_Macro("Role_4", 918, 922);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        // Weapons are shown for Role_1, Role_2, Role_3 and Role_5. The same four are hidden at the
        // end of shot 2, and Role_4 is in neither list, so a role added to one list needs adding
        // to the other.
        Character_Show_Weapon("Role_1");
        Character_Show_Weapon("Role_2");
        Character_Show_Weapon("Role_3");
        Character_Show_Weapon("Role_5");
        CharacterPlayAnimation("Role_113", 608);
        CharacterPlayAnimation("Role_114", 608);
        // Shot pattern: aim the camera at its C<n>T1 point, then MoveCamera toward C<n>p2.
        // Camera_1 pairs C1T1 with C1p2. The third MoveCamera argument varies from shot to shot
        // (10 here, 0.05f for Camera_12, 30 for Camera_14).
        CameraStartToLookAtPoint("Camera_1", "C1T1");
        MoveCamera("Camera_1", "C1p2", 10);
        // The Sleep(1f) after this fade matches its 1f second argument. Every later CameraFadeTo
        // with a 1f second argument is also followed by a Sleep(1f), either at once or after one
        // intervening call.
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        // Subtitle ids run consecutively in call order from 18011 here to 18114 at the end, with
        // 18110 taken by the single full-screen call. The first argument equals the number of the
        // Role_ object acted on around the line (113 here, 6 for Role_6's two lines). A line
        // inserted mid-file therefore needs an id outside this run, or the ids after it
        // renumbered.
        ShowSubtitleMacro(113, 18011);
        ShowSubtitleMacro(113, 18012);

        // Sleep(0.1f) and Sleep(0.4f) space effect 1602 at R114p1 and sound 4512 after Role_114's
        // queued animation, 0.5 in total before the sound. Changing either value shifts the effect
        // or the sound relative to the animation. The following Sleep(1f) holds the shot before
        // both extras are disabled.
        Character_PlayAnimation_Queued_Macro("Role_114", 635, 608);
        Sleep(0.1f);
        CreateEffect_Point("R114p1", 1602);
        Sleep(0.4f);
        Play_SoundEffect(4512, 1);
        Sleep(1f);
        DisableCharacter("Role_113");
        DisableCharacter("Role_114");

        //===================      镜头 2     ===================//
        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 15);
        Sleep(1f);

        // The five characters and Role_6 queue their next animations back to back, with no Sleep
        // between them, before the gaze and expression calls of shot 2.
        Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_5", 109, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down("Role_1", 904);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        Character_PlayExpression_Down("Role_3", 904);
        Character_Look_Character("Role_5", "Role_1");
        // A speaker's line is usually bracketed the same way. A Down_Queued expression with last
        // argument 3f comes right before ShowSubtitleMacro, and after the speaker's final line a
        // Character_PlayExpression_Macro repeats the last expression value of that Down_Queued.
        // Here 922 appears in the Down_Queued call and again in the Macro after subtitle 18014.
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        ShowSubtitleMacro(5, 18013);
        Character_PlayExpression_Up_Queued("Role_4", 902, 934, 3f);
        Character_PlayExpression_Down("Role_4", 937);
        Character_Look_Character("Role_1", "Role_5");
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        ShowSubtitleMacro(5, 18014);
        Character_PlayExpression_Macro("Role_5", 918, 922);
        // Sound 6539 and a switch to music 8 are placed after Role_5's second line and before the
        // gaze shift to Role_2.
        Play_SoundEffect(6539, 1);
        Story_Music(8, 8, 2, 0, 0f, 1f);
        // Role_6, Role_1, Role_3 and Role_5 turn their gaze to Role_2 before Role_2 speaks, while
        // Role_2 looks at Role_5. Role_4 joins only after subtitle 18015.
        StoryObject_Look_Character("Role_6", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");
        Character_Look_Character("Role_2", "Role_5");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 18015);
        Character_Look_Character("Role_4", "Role_2");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 18016);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_TurnHead("Role_4", 2);
        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Sleep(1f);
        Character_PlayExpression_Macro("Role_4", 935, 937);
        Character_Hide_Weapon("Role_1");
        Character_Hide_Weapon("Role_2");
        Character_Hide_Weapon("Role_3");
        Character_Hide_Weapon("Role_5");
        //===================      镜头 3     ===================//

        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");
        CharacterTeleport("Role_5", "R5p2");
        StoryObject_Teleport("Role_6", "R6p2");

        Character_Look_Character("Role_1", "Role_4");
        Character_Look_Character("Role_2", "Role_4");
        Character_Look_Character("Role_3", "Role_4");
        StoryObject_Look_Character("Role_6", "Role_4");

        // The first argument of CameraCrossFade is always the camera made current just before.
        // Here that is Camera_2, and the other cross-fades follow the same rule: 6 to 7, 7 to 10,
        // and 21-3 to 21-4. Look-at and move calls for Camera_3 come only after this call.
        CameraCrossFade("Camera_2", "Camera_3", 0.5f);
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20f);
        Character_Look_Character("Role_1", "Role_4");
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
        ShowSubtitleMacro(1, 18017);
        Character_PlayExpression_Macro("Role_1", 901, 913);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 1f);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18018);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        Character_PlayExpression_Down("Role_5", 904);
        Character_PlayExpression_Up_Queued("Role_4", 902, 901, 1f);
        // Role_4's expression is queued with a Sleep(1f), then animation 15 then 1 with another
        // Sleep(1f), and only then does it look at Role_1 for subtitle 18019.
        Character_PlayExpression_Down_Queued("Role_4", 954, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
        Sleep(1f);
        Character_Look_Character("Role_4", "Role_1");
        Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        ShowSubtitleMacro(4, 18019);
        Character_PlayExpression_Macro("Role_4", 901, 904);

        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 15);
        Character_PlayExpression_Up_Queued("Role_2", 919, 918, 3f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 922, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 18020);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 18021);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 18022);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_PlayAnimation_Queued_Macro("Role_2", 15, 1);
        Character_Look_Character("Role_3", "Role_4");
        // Role_4 is moved to R4p2-1 while Camera_4 is still current and before Camera_5 is
        // enabled. It is therefore already at its new point for the Camera_5 framing.
        CharacterTeleport("Role_4", "R4p2-1");

        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 10);
        Character_Look_Character("Role_3", "Role_4");
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 2f);
        Character_PlayExpression_Up_Queued("Role_4", 935, 934, 3f);
        // Character_TurnHead is called either with a single value or with a value plus two floats,
        // as here with 2, 0.4f and 2f. The value 0 is what the two large resets before Camera_6
        // and Camera_22 pass to each role.
        Character_TurnHead("Role_4", 2, 0.4f, 2f);
        CharacterPlayAnimation("Role_4", 2);
        Sleep(1f);
        Character_Look_Character("Role_3", "Role_2");
        CharacterRotateToAngleMacro("Role_3", 355);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18023);
        Character_Look_Character("Role_2", "Role_3");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18024);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_Look_Character("Role_4", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_4", 102, 2);
        Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
        ShowSubtitleMacro(4, 18025);
        Character_PlayExpression_Macro("Role_4", 934, 937);
        Character_Look_Character("Role_1", "Role_4");
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");
        StoryObject_Look_Character("Role_6", "Role_1");

        // Camera_5-1 follows the usual naming, with points C5-1p2. All five characters and Role_6
        // were aimed at Role_1 just before this shot begins.
        CameraEnable("Camera_5-1");
        MoveCamera("Camera_5-1", "C5-1p2", 10);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_TurnHead("Role_1", 1, 0.4f, 4f);
        Sleep(1f);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        ShowSubtitleMacro(1, 18026);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18027);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Play_SoundEffect(6521, 1);
        // Sound 6521, CameraFadeTo(1f, 1f), Fade_Scene_Sound(0f, 5f) and Sleep(1f) start the first
        // whole-cast reset. The head turns, p3 teleports, base animations and expressions below
        // are all issued before Camera_6 and the CameraFadeTo(0f, 1f) that reopens the scene.
        CameraFadeTo(1f, 1f);
        Fade_Scene_Sound(0f, 5f);
        Sleep(1f);

        // Every role's head turn is set to 0 before it is teleported, so no turn set in the
        // previous shots carries into shot 4.
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_2", 0);
        Character_TurnHead("Role_3", 0);
        Character_TurnHead("Role_4", 0);
        Character_TurnHead("Role_5", 0);
        StoryObject_TurnHead("Role_6", 0);
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_2", "R2p3");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");
        CharacterTeleport("Role_5", "R5p3");
        StoryObject_Teleport("Role_6", "R6p3");
        CharacterPlayAnimation("Role_1", 14);
        CharacterPlayAnimation("Role_2", 14);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_5", 11);
        CharacterPlayAnimation("Role_4", 20);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_1", 918, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 909, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 907, 913);

        //===================      镜头 4     ===================//
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 20);
        // Scene sound 173 starts under Camera_6, after sound 171 was faded out during the reset,
        // and before the fade back in.
        Scene_Sound(173, 1, 0.2f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        ShowSubtitleMacro(1, 18028);
        ShowSubtitleMacro(1, 18029);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3f);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        ShowSubtitleMacro(1, 18030);

        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);
        // CharacterMove is paired with WaitCharacterMove naming the same point, here R3p4. The
        // other three pairs (R1p4-1, R5p5, R5p7) also repeat their point exactly, so a changed
        // destination must be changed in both calls.
        CharacterMove("Role_3", "R3p4", 5, 0.5f, 2);
        WaitCharacterMove("Role_3", "R3p4"); 
        Character_Look_Character("Role_3", "Role_1");
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1", 41, 42);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 944, 2f);
        ShowSubtitleMacro(1, 18031);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        // Role_6 is teleported to R6p4 and turned toward Role_3, and Role_1 is turned and aimed at
        // Role_3. All of this happens before the cross-fade to Camera_7.
        StoryObject_Teleport("Role_6", "R6p4");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_RotateTo_Character("Role_6", "Role_3");
        CharacterRotateToCharacter("Role_1", "Role_3");
        Character_Look_Character("Role_1", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_1");

        CameraCrossFade("Camera_6", "Camera_7", 0.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3014, 3015);
        ShowSubtitleMacro(6, 18032);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18033);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3016, 1);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 3f);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18034);
        Character_PlayExpression_Macro("Role_3", 909, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18035);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        CameraCrossFade("Camera_7", "Camera_10", 0.5f);
        MoveCamera("Camera_10", "C10p2", 15);
        // Role_1's head turn is reset to 0 before it is turned to 125. Role_3 gets the same reset
        // before its turn to 35, and Role_1 gets it again before its next turn to 125.
        Character_TurnHead("Role_1", 0);
        CharacterRotateToAngleMacro("Role_1", 125);
        Sleep(1f);
        Character_TurnHead("Role_3", 0);
        CharacterRotateToAngleMacro("Role_3", 35);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 1f);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        ShowSubtitleMacro(3, 18036);

        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3003, 1);

        Character_PlayExpression_Up("Role_3", 935);
        Character_TurnHead("Role_3", 2, 0.6f, 4f);
        ShowSubtitleMacro(3, 18037);
        Sleep(1f);
        Character_PlayExpression_Macro("Role_3", 935, 937);

        StoryObject_TurnHead("Role_6", 0);
        Character_TurnHead("Role_3", 0);
        // Role_3 is teleported to R3p4-1 and queues 297 then 298 just before Camera_11 is enabled.
        // Role_6 goes to R6p7 for this shot.
        CharacterTeleport("Role_3", "R3p4-1");
        Character_PlayAnimation_Queued_Macro("Role_3", 297, 298);
        CameraEnable("Camera_11");
        StoryObject_Teleport("Role_6", "R6p7");
        CameraStartToLookAtPoint("Camera_11", "C11T1");
        Sleep(2f);
        Character_PlayExpression_Up_Queued("Role_1", 942, 901, 2f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 944, 2f);
        Character_TurnHead("Role_1", 3);
        // Unlike most shots, MoveCamera for Camera_11 comes only after a Sleep(2f) and Role_1's
        // expression and head calls, not right after the look-at. Another Sleep(2f) follows before
        // the next reset.
        MoveCamera("Camera_11", "C11p2", 1);
        Sleep(2f);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_TurnHead("Role_1", 0);
        // Role_3, Role_1 and Role_6 are teleported together before Camera_12 is enabled. Shot
        // changes in this stretch reposition these three.
        CharacterTeleport("Role_3", "R3p5");
        CharacterTeleport("Role_1", "R1p4");
        StoryObject_Teleport("Role_6", "R6p8");

        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 0.05f);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.5f);
        Character_PlayAnimation_Queued_Macro("Role_3", 299, 2);
        // This CharacterMove takes six arguments, ending with false, where the other calls take
        // five. The WaitCharacterMove below still names the same point, R1p4-1.
        CharacterMove("Role_1", "R1p4-1", 5, 0.8f, 92, false);
        
        WaitCharacterMove("Role_1", "R1p4-1");
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18038);

        // This is the only Play_SoundEffect call with a single argument; the others all pass 1 as
        // the second argument.
        Play_SoundEffect(6537);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3006, 3007);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18039);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Sleep(1f);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18040);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayAnimation_Queued_Macro("Role_1", 93, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18041);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3005, 3007);
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
        Sleep(1f);

        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18042);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18043);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18044);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        // Role_3 is teleported to R3p5-1 before Camera_13 is enabled. Camera_13 is the only camera
        // driven by CameraRotateAroundReferencePoint around its T1 point, rather than by a look-at
        // and MoveCamera.
        CharacterTeleport("Role_3", "R3p5-1");
        CameraEnable("Camera_13");
        CameraRotateAroundReferencePoint("Camera_13", "C13T1", 50, 1);
        Character_PlayExpression_Up("Role_3", 903);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
        Sleep(1f);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18045);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18046);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 902, 934, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18047);
        Character_PlayExpression_Macro("Role_3", 934, 904);
        // Role_1 and Role_3 are turned to face each other, and Role_6 is aimed at Role_1, before
        // the cut to Camera_14.
        CharacterRotateToCharacter("Role_1", "Role_3");
        CharacterRotateToCharacter("Role_3", "Role_1");

        StoryObject_Look_Character("Role_6", "Role_1");

        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        MoveCamera("Camera_14", "C14p2", 30);

        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
        ShowSubtitleMacro(1, 18048);
        Character_PlayExpression_Up_Queued("Role_1", 952, 953, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18049);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18050);
        Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 18051);
        Character_PlayExpression_Macro("Role_1", 901, 932);

        StoryObject_Look_Character("Role_6", "Role_3");

        CameraEnable("Camera_15");
        MoveCamera("Camera_15", "C15p2", 20);
        // Role_6 is teleported to R6p9 as Camera_15 starts, so its placement in this shot differs
        // from the Camera_14 one.
        StoryObject_Teleport("Role_6", "R6p9");
        Character_TurnHead("Role_3", 2, 0.4f, 4f);

        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18052);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18053);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18054);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18055);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_TurnHead("Role_3", 2, 0.4f, 2f);
        Character_PlayExpression_Up("Role_3", 935);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18056);
        Character_PlayExpression_Macro("Role_3", 935, 937);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3002, 3007);
        // Role_6's second line follows its queued animation 3002 then 3007.
        ShowSubtitleMacro(6, 18057);

        Character_TurnHead("Role_3", 0);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 3f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_3", 209, 2);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18058);
        Character_PlayExpression_Macro("Role_3", 901, 913);

        StoryObject_Look_Character("Role_6", "Role_1");

        CameraEnable("Camera_16");
        CameraStartToLookAtPoint("Camera_16", "C16T1");
        MoveCamera("Camera_16", "C16p2", 30);

        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18059);
        Character_PlayAnimation_Queued_Macro("Role_1", 70, 71);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18060);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        StoryObject_Look_Character("Role_6", "Role_3");

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18061);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 3f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_3", 209, 2);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18062);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 922, 1f);
        Sleep(1f);
        Character_TurnHead("Role_1", 0);
        CharacterRotateToAngleMacro("Role_1", 125);

        StoryObject_Look_Character("Role_6", "Role_1");

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18063);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18064);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18065);
        Character_PlayExpression_Macro("Role_1", 934, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        // Role_3's queued expression and a Sleep(1f) come before subtitle 18066, while Role_1's
        // queued 13 then 14 has just been issued.
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
        Sleep(1f);
        ShowSubtitleMacro(3, 18066);

        CameraEnable("Camera_17");
        CameraStartToLookAtPoint("Camera_17", "C17T1");
        MoveCamera("Camera_17", "C17p2", 25);
        Character_TurnHead("Role_3", 0);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 2f);
        // Character_PlayAnimation_Wait_PlayAnimation_Macro appears only here. Every other
        // animation hand-off in the file uses Character_PlayAnimation_Queued_Macro.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 111, 1);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18067);
        StoryObject_TurnHead("Role_6", 0);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3019, 3020);
        Character_PlayExpression_Up_Queued("Role_3", 952, 901, 2f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18068);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 902, 936, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18069);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18070);
        Character_PlayExpression_Macro("Role_3", 936, 904);

        // C17T2, enabled at the start, is only ever moved by two teleports. This one sends it to
        // C17T2p2, and the later one in the same shot returns it to C17T2p1.
        StoryObject_Teleport("C17T2", "C17T2p2");
        Character_PlayExpression_Up("Role_1", 903);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Sleep(2f);

        ShowSubtitleMacro(1, 18071);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18072);
        Character_TurnHead("Role_1", 4, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18073);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 15, 1);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18074);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 937, 1f);
        Sleep(1f);
        StoryObject_Teleport("C17T2", "C17T2p1");
        Character_TurnHead("Role_3", 3, 1.2f, 4f);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18075);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_PlayExpression_Up_Queued("Role_1", 902, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 944, 922, 1f);
        Sleep(1f);
        Character_Look_Character("Role_1", "Role_3");
        CharacterRotateToCharacter("Role_1", "Role_3");

        CameraEnable("Camera_17-3");
        CameraStartToLookAtPoint("Camera_17-3", "C17-3T1");
        MoveCamera("Camera_17-3", "C17-3p2", 25);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18076);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3021, 1);
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
        StoryObject_Look_Character("Role_6", "Role_3");
        Play_SoundEffect(6501, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18077);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 1f);
        ShowSubtitleMacro(3, 18078);
        Character_PlayExpression_Macro("Role_3", 934, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18079);
        Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18080);
        Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18081);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        DisableCharacterHairLight("Role_5");
        CharacterTeleport("Role_5", "R5p4");
        // CameraEnable and MoveCamera for Camera_18 are issued between Role_5's move and the
        // WaitCharacterMove for R5p5.
        CharacterMove("Role_5", "R5p5", 5, 0.5f, 1);

        CameraEnable("Camera_18");
        MoveCamera("Camera_18", "C18p2", 15);
        WaitCharacterMove("Role_5", "R5p5");
        Character_TurnHead("Role_5", 3, 0.4f, 4f);
        Sleep(1f);
        Character_TurnHead("Role_5", 4, 1f, 4f);
        Sleep(1f);
        Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        ShowSubtitleMacro(5, 18082);
        Character_PlayAnimation_Queued_Macro("Role_3", 57, 1);
        ShowSubtitleMacro(3, 18083);
        Character_PlayExpression_Up_Queued("Role_5", 942, 918, 3f);
        Character_PlayExpression_Down_Queued("Role_5", 944, 922, 3f);
        Character_PlayAnimation_Queued_Macro("Role_3", 58, 1);
        ShowSubtitleMacro(3, 18084);
        ShowSubtitleMacro(3, 18085);
        // Role_1 is teleported to R1p4-2 and turned toward Role_3 while Camera_18 is still
        // current.
        CharacterTeleport("Role_1", "R1p4-2");
        CharacterRotateToCharacter("Role_1", "Role_3");

        Character_PlayExpression_Macro("Role_3", 936, 937);
        Character_PlayExpression_Macro("Role_5", 918, 932);
        Character_Look_Character("Role_5", "Role_3");

        CharacterTeleport("Role_5", "R5p6");
        CharacterPlayAnimation("Role_3", 1);
        CameraEnable("Camera_19");
        CameraStartToLookAtPoint("Camera_19", "C19T1");
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18086);
        Character_PlayExpression_Macro("Role_3", 936, 937);
        MoveCamera("Camera_19", "C19p2", 1);
        Sleep(1f);
        Story_Music(195, 100, 2, 0, 0f, 1f);
        CharacterPlayAnimation("Role_5", 14);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        ShowSubtitleMacro(5, 18087);
        Character_PlayExpression_Macro("Role_5", 918, 932);
        Character_TurnHead("Role_3", 3);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2f);
        Sleep(2f);
        Character_TurnHead("Role_5", 0);
        CameraEnable("Camera_20");
        MoveCamera("Camera_20", "C20p2", 10);
        Character_PlayExpression_Up_Queued("Role_5", 919, 924, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        ShowSubtitleMacro(5, 18088);

        Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18089);
        Character_PlayExpression_Macro("Role_5", 924, 925);
        EnableCharacterHairLight("Role_5");
        // Role_1 and Role_3 are reset to animation 1 and teleported to R1p5 and R3p6 before Role_5
        // walks to R5p7. Camera_21 is enabled between that move and its wait.
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterTeleport("Role_3", "R3p6");
        CharacterTeleport("Role_1", "R1p5");
        Character_Look_Character("Role_1", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_TurnHead("Role_5", 0);
        CharacterMove("Role_5", "R5p7", 5, 0.5f, 1);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        StoryObject_Teleport("Role_6", "R6p10");
        StoryObject_Look_Character("Role_6", "Role_5");
        CameraEnable("Camera_21");
        CameraStartToLookAtPoint("Camera_21", "C21T1");
        MoveCamera("Camera_21", "C21p2", 30);
        WaitCharacterMove("Role_5", "R5p7");

        CharacterRotateToCharacter("Role_5", "Role_3");
        Character_Look_Character("Role_5", "Role_3");

        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18090);
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18091);
        Character_PlayAnimation_Queued_Macro("Role_5", 70, 71);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18092);
        Character_PlayExpression_Macro("Role_5", 924, 925);
        Character_PlayExpression_Up_Queued("Role_3", 935, 934, 3f);
        Character_TurnHead("Role_3", 2, 0.4f, 2f);
        ShowSubtitleMacro(3, 18093);
        Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18094);
        Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
        ShowSubtitleMacro(3, 18095);
        Character_PlayExpression_Macro("Role_3", 934, 937);
        Character_Look_Character("Role_3", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_3", 54, 1);

        CameraEnable("Camera_21-1");
        CameraStartToLookAtPoint("Camera_21-1", "C21-1T1");
        MoveCamera("Camera_21-1", "C21-1p2", 20);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        ShowSubtitleMacro(5, 18096);
        Character_PlayAnimation_Queued_Macro("Role_5", 72, 1);
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        ShowSubtitleMacro(5, 18097);
        Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18098);
        Character_Look_Character("Role_5", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 18099);
        Character_PlayExpression_Macro("Role_5", 924, 925);
        Character_TurnHead("Role_1", 0);
        // CharacterRotateToAngle without the Macro suffix is used only for these two turns, to 275
        // and 330. Every other angle turn in the file uses CharacterRotateToAngleMacro.
        CharacterRotateToAngle("Role_1", 275);
        CharacterRotateToAngle("Role_3", 330);

        CameraEnable("Camera_21-2");
        MoveCamera("Camera_21-2", "C21-2p2", 15);

        Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18100);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        Character_PlayExpression_Down("Role_3", 904);
        Character_PlayExpression_Up_Queued("Role_5", 902, 918, 1f);
        Character_PlayExpression_Down("Role_5", 922);
        Character_TurnHead("Role_3", 4, 0.7f, 4f);
        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 103, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18101);
        Character_PlayAnimation_Queued_Macro("Role_1", 113, 1);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18102);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Up("Role_1", 919);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 18103);
        Character_PlayExpression_Macro("Role_1", 919, 922);
        StoryObject_TurnHead("Role_6", 0);

        Character_TurnHead("Role_5", 4, 1.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_5", 919, 918, 3f);
        Sleep(1f);
        ShowSubtitleMacro(5, 18104);
        Character_TurnHead("Role_3", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
        Sleep(1f);
        Character_Look_Character("Role_3", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 2);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 18105);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        BackWaitAnyKey();
        Character_TurnHead("Role_5", 0);

        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        ShowSubtitleMacro(5, 18106);
        // Role_5's move to R5p6 has no WaitCharacterMove. After Sleep(1f) it is teleported to
        // R5p8, and Role_3 gets the same treatment below, moving toward R3p6-1 and then being
        // teleported to R3p8.
        CharacterMove("Role_5", "R5p6", 5, 0.5f, 1);
        Sleep(1f);
        CharacterTeleport("Role_5", "R5p8");
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        Character_TurnHead("Role_3", 0);
        Character_Look_Character("Role_1", "Role_3");
        CharacterRotateToCharacter("Role_3", "Role_1");

        CameraEnable("Camera_21-3");

        Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 18107);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayAnimation_Queued_Macro("Role_3", 54, 1);
        Character_TurnHead("Role_3", 0);

        CharacterMove("Role_3", "R3p6-1", 5, 0.5f, 1);
        Sleep(1f);
        Character_TurnHead("Role_1", 0);
        CharacterTeleport("Role_3", "R3p8");
        // Role_3 and Role_5 are disabled here and enabled again only after the next
        // CameraFadeTo(1f, 1f). Their Camera_22 teleports then send them to the same R3p8 and R5p8
        // points they were left at.
        DisableCharacter("Role_3");
        DisableCharacter("Role_5");

        // Role_6 is rotated to 125 and sent to R6p11 with StoryObject_Move, which has no wait call
        // anywhere in the file.
        StoryObject_RotateTo_Angle("Role_6", 125);
        CameraCrossFade("Camera_21-3", "Camera_21-4", 0.5f);
        MoveCamera("Camera_21-4", "C21-4p2", 20);
        Story_Music(3, 3, 2, 2, 0f, 1f);
        StoryObject_Move("Role_6", "R6p11", 1);
        // Role_1 returns to R1p3, the point used in the shot 4 reset. This is the only
        // CharacterMoveAndWait call, and it has no separate WaitCharacterMove, unlike the
        // CharacterMove pairs.
        CharacterMoveAndWait("Role_1", "R1p3", 5, 0.5f);
        ShowSubtitleMacro(1, 18108);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18109);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Sleep(3f);

        // The final reset follows. The fade and Sleep(1f) come first, then Role_3 and Role_5 are
        // enabled again before Camera_22, the head-turn resets and the teleports name them.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        EnableCharacter("Role_3");
        EnableCharacter("Role_5");
        CameraEnable("Camera_22");
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_2", 0);
        Character_TurnHead("Role_4", 0);
        StoryObject_TurnHead("Role_6", 0);
        CharacterTeleport("Role_1", "R1p6");
        CharacterTeleport("Role_2", "R2p4");
        CharacterTeleport("Role_3", "R3p8");
        CharacterTeleport("Role_4", "R4p4");
        CharacterTeleport("Role_5", "R5p8");
        StoryObject_Teleport("Role_6", "R6p5");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 2);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 2);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 1);
        // Role_2 to Role_5 are both rotated and aimed at Role_1. Role_6 gets only a teleport and
        // animation here, and is aimed at nobody until its queued animation.
        CharacterRotateToCharacter("Role_2", "Role_1");
        CharacterRotateToCharacter("Role_3", "Role_1");
        CharacterRotateToCharacter("Role_4", "Role_1");
        CharacterRotateToCharacter("Role_5", "Role_1");
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 918, 922);

        // The full-screen subtitle, id 18110, is shown while the scene is still between
        // CameraFadeTo(1f, 1f) and CameraFadeTo(0f, 1f).
        ShowFullScreenSubtitleMacro(18110, 2, 2);
        CameraFadeTo(0f, 1f);

        Sleep(1f);

        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18111);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_Look_Character("Role_2", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_PlayExpression_Macro("Role_5", 919, 922);
        Character_TurnHead("Role_5", 4);
        ShowSubtitleMacro(5, 18112);
        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_4", "Role_2");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 18113);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        // Role_6 queues 3009 then 1 after Role_2's line. Role_3 and Role_4 then turn their gaze
        // back to Role_1 for the closing lines.
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 18114);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // The last fade and Sleep(1f) come before ChangeMapToExplore, which is the final call of
        // the scene. Its five numeric arguments are passed as literals.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        ChangeMapToExplore(1000, 874.0f, 19.1f, 710.0f, 200.0f);
    }
}
