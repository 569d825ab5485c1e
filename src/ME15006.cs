/// <summary>
/// Plays one cutscene as a fixed, straight-line list of calls into M_StoryBase, with no branches,
/// loops or fields of its own. It sets up lighting, cameras and the roles Role_1, Role_2, Role_3,
/// Role_56 and the story object Role_6 while the view is faded, then fades in and runs the
/// dialogue. Most spoken lines are a queued expression change, a numbered subtitle and an
/// expression reset. Between camera shots the cast is teleported to new named points, usually just
/// before the next camera is enabled. The scene ends with a fight list, Fight(169), and PlayStory
/// handing over to "ME15007", so the order of lines is the order of the scene.
/// </summary>
public class ME15006 : M_StoryBase
{
    /// <summary>
    /// Every step is one base-class call in sequence, so moving a line moves it in time. A role or
    /// object is always enabled before the first call that names it.
    /// </summary>
    override protected void InitStories()
    { 
        // The light values and all later setup until the second CameraFadeTo are issued while the
        // view is in its opening faded state.
        ChangeAmbientLight(100, 97, 84);
        // This call and the later CameraFadeTo(0.0f, 1.0f) take the same two values in swapped
        // order. The camera, roles, animations and head turns set between them are in place before
        // the view changes.
        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        // Role_6 is only ever handled through StoryObject_* calls (enable, animation, teleport,
        // rotate, move), never Character_* ones, so later changes to it must keep using that
        // family.
        StoryObject_Enable("Role_6");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 2);
        CharacterPlayAnimation("Role_3", 3);
        StoryObject_PlayAnim("Role_6", 1);
        
        // The pair 901, 904 given to all three roles here is also the pair most often restored
        // after a spoken line below.
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_TurnHead("Role_1", 1);
        Character_TurnHead("Role_2", 1);
        // Only Role_3 gets the longer TurnHead form with 0.2f and 6f; the other two use the short
        // form with just the head index.
        Character_TurnHead("Role_3", 1, 0.2f, 6f);

        CameraFadeTo(0.0f, 1.0f);
        Sleep(1f);
        // A Down_Queued expression with a duration, then ShowSubtitleMacro whose first argument is
        // the speaker's role number (3 for Role_3), then Character_PlayExpression_Macro. This
        // shape repeats for nearly every line below.
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        // Subtitle ids rise by one in file order, from 8203 here to 8248 near the end. A line
        // added or moved in the dialogue breaks that run.
        ShowSubtitleMacro(3, 8203);
        Character_PlayExpression_Macro("Role_3", 901, 913);

        Play_SoundEffect(5024, 1);
        // Role_56 is first enabled here, in the middle of the scene, so every earlier line runs
        // without it.
        EnableCharacter("Role_56");
        CharacterPlayAnimation("Role_56", 1);
        Character_PlayExpression_Macro("Role_56", 901, 904);
        // All three roles are pointed at Role_56 before the cut to Camera_2, so they already face
        // the newcomer when the shot starts.
        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_2", "Role_56");
        Character_Look_Character("Role_3", "Role_56");
        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 8);
        Sleep(1f);
        // CharacterMove and WaitCharacterMove must name the same point, "R56p1". Later,
        // CharacterMoveAndWait takes the same four-argument shape in a single call.
        CharacterMove("Role_56", "R56p1", 5, 0.5f);
        WaitCharacterMove("Role_56", "R56p1");
        Story_Music(189, 100, 2, 0, 0, 1);
        Scene_Sound(122, 0, 0.9f);
        Character_TurnHead("Role_56", 2, 0.4f, 4f);

        ShowSubtitleMacro(56, 8204);
        Character_PlayExpression_Up("Role_56", 918);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8205);
        Character_TurnHead("Role_56", 3, 0.5f, 4f);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8206);
        Character_PlayExpression_Macro("Role_56", 918, 904);
        // Two queued expressions of 1f followed by Sleep(1f) recur before several lines: the sleep
        // value equals the queued durations.
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
        Sleep(1f);
        Character_TurnHead("Role_3", 3, 1f, 4f);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 8207);
        Character_PlayExpression_Macro("Role_3", 901, 913);

        Character_TurnHead("Role_56", 4, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_56", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8208);
        Character_PlayExpression_Macro("Role_56", 901, 904);
        ShowSubtitleMacro(56, 8209);

        // The head is reset with index 0 before the teleports. All five cast members jump to their
        // p2 points right before Camera_3 is enabled, so the jump falls on the cut.
        Character_TurnHead("Role_56", 0);
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_56", "R56p2");
        StoryObject_Teleport("Role_6", "R6p2");

        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_2", "Role_56");
        Character_Look_Character("Role_3", "Role_56");
        CharacterPlayAnimation("Role_3", 2);
        CameraEnable("Camera_3");
        // On this camera, and on Camera_4-1, Camera_6, Camera_9 and Camera_10, the look-at point
        // is set before MoveCamera starts the move.
        CameraStartToLookAtPoint("Camera_3","C3T1");
        MoveCamera("Camera_3", "C3p2", 15);
        // Unlike the first entrance, the move and its wait come in one call, so nothing after it
        // runs until Role_56 reaches "R56p3".
        CharacterMoveAndWait("Role_56", "R56p3", 5, 0.5f);

        Character_Look_Character("Role_56", "Role_2");
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8210);
        Character_PlayExpression_Macro("Role_56", 901, 904);

        // The Up_Queued and Down_Queued pairs plus Sleep(1f) give Role_2 a reaction before the
        // spoken Down_Queued and subtitle 8211.
        Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 954, 922, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 8211);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_TurnHead("Role_2", 2, 0.4f, 4f);
        Sleep(1f);
        Character_TurnHead("Role_2", 0, 0.4f, 4f);
        Sleep(1f);
        Character_Look_Character("Role_2", "Role_56");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
        ShowSubtitleMacro(2, 8212);
        Character_Look_Character("Role_2", "Role_3");
        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 8213);
        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_Look_Character("Role_2", "Role_56");
        CameraEnable("Camera_3-1");
        // The third and fourth arguments share a sign in every CameraRotateAroundReferencePoint
        // call here: -10, -1 here, 30, 1 for Camera_4 and -15, -1 for Camera_7.
        CameraRotateAroundReferencePoint("Camera_3-1", "C3-1T1", -10, -1);
        
        Character_Look_Character("Role_56", "Role_2");
        Character_PlayExpression_Up_Queued("Role_56", 903, 901, 2f);
        Character_PlayExpression_Down_Queued("Role_56", 954, 904, 2f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8214);
        Character_PlayExpression_Macro("Role_56", 901, 904);

        CharacterTeleport("Role_2", "R2p3");
        CharacterTeleport("Role_56", "R56p4");
        // Both rotations come after both teleports, so each one runs with the other character
        // already at its new point.
        CharacterRotateToCharacter("Role_56", "Role_2");
        CharacterRotateToCharacter("Role_2", "Role_56");

        //原本位置都会移动.. 需要改变位置
        CharacterTeleport("Role_1", "R1p2-1");
        CharacterTeleport("Role_3", "R3p2-1");
        StoryObject_Teleport("Role_6", "R6p2-1");
        
        CameraEnable("Camera_4");
        CameraRotateAroundReferencePoint("Camera_4", "C4T1", 30, 1);

        // Role_2's animation pair 10, 11 and the later pair 12, Idle bracket subtitle 8215.
        // Role_56 uses the same two pairs around subtitles 8220 to 8230.
        Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 8215);
        Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_2", 12, (int)AnimationIndex.Idle);

        CameraEnable("Camera_4-1");
        CameraStartToLookAtPoint("Camera_4-1", "C4-1T1");
        MoveCamera("Camera_4-1", "C4-1p2", 10);

        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
        ShowSubtitleMacro(56, 8216);
        Character_PlayExpression_Macro("Role_56", 901, 904);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 8217);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8218);
        Character_PlayExpression_Macro("Role_56", 901, 904);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        // The subtitle is shown by the combined animation-and-subtitle call, keeping the
        // role-number-first convention (2 for Role_2).
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 73, 74, 2, 8219);

        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 5);
        Character_PlayAnimation_Queued_Macro("Role_56", 10, 11);
        Character_PlayExpression_Down_Queued("Role_56", 945, 944, 2f);
        ShowSubtitleMacro(56, 8220);
        
        // The music changes three times in the scene; here and later both of the first two values
        // are equal, unlike the first Story_Music call.
        Story_Music(131, 131, 2, 2, 0, 1);
        Character_TurnHead("Role_56", 2);
        Character_PlayExpression_Up("Role_56", 919);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
        ShowSubtitleMacro(56, 8221);
        Character_PlayExpression_Up("Role_56", 918);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
        Character_Look_Character("Role_56", "Role_2");
        ShowSubtitleMacro(56, 8222);
        Character_PlayExpression_Macro("Role_56", 918, 904);

        //切屏转场
        CharacterRotateToCharacter("Role_1", "Role_56");
        CharacterRotateToCharacter("Role_3", "Role_56");
        StoryObject_RotateTo_Character("Role_6", "Role_56");

        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 5);
        
        // These lines run while Camera_6 is still moving toward "C6p2", since nothing waits on it
        // until Wait_Camera_Stop below.
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 944, 904, 1f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 75, (int)AnimationIndex.Idle, 2, 8223);
        Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        ShowSubtitleMacro(2, 8224);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Up_Queued("Role_56", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_56", 923, 922, 2f);
        ShowSubtitleMacro(56, 8225);
        Character_PlayExpression_Macro("Role_56", 918, 922);

        Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1f);
        // This is the only camera wait in the scene, so Role_2's next line starts only after
        // Camera_6 has stopped.
        Wait_Camera_Stop("Camera_6");

        Character_Look_Character("Role_2", "Role_56");
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_2", 56, (int)AnimationIndex.Idle);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 8226);
        Character_PlayExpression_Macro("Role_2", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_1", 113, (int)AnimationIndex.Idle);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 8227);
        
        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_56", "Role_1");

        // Role_1, Role_3 and Role_6 have three variants of their p2 spot ("-1", "-2" and plain).
        // Each swap comes right before a camera is enabled, and the plain spot is restored before
        // Camera_8.
        CharacterTeleport("Role_1", "R1p2-2");
        CharacterTeleport("Role_3", "R3p2-2");
        StoryObject_Teleport("Role_6", "R6p2-2");
        CameraEnable("Camera_7");
        CameraRotateAroundReferencePoint("Camera_7", "C7T1", -15, -1);
        // One of two points where the scene pauses for a key press, both placed right before a
        // Role_1 or Role_56 line.
        BackWaitAnyKey();
        Character_PlayAnimation_Queued_Macro("Role_1", 70, 71);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 8228);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayAnimation_Queued_Macro("Role_3", 110, 3);
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 2f);
        Character_PlayExpression_Down_Queued("Role_3", 955, 913, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 1f);
        ShowSubtitleMacro(3, 8229);
        Character_PlayExpression_Macro("Role_3", 901, 913);
        Character_PlayAnimation_Queued_Macro("Role_1", 72, (int)AnimationIndex.Idle);
        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_2", "Role_56");
        Character_Look_Character("Role_3", "Role_56");
        Character_Look_Character("Role_56", "Role_2");
        
        //切屏转场
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_3", "R3p2");
        StoryObject_Teleport("Role_6", "R6p2");
        // The angle is set after the teleport to "R3p2", so it applies at the new spot.
        CharacterRotateToAngle("Role_3", 120);

        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 15);

        // Role_56's 12, Idle pair closes the 10, 11 pair started before subtitle 8220.
        Character_PlayAnimation_Queued_Macro("Role_56", 12, (int)AnimationIndex.Idle);
        Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
        ShowSubtitleMacro(56, 8230);
        Character_PlayExpression_Macro("Role_56", 918, 922);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");

        Character_PlayExpression_Up_Queued("Role_2", 942, 924, 3f);
        Character_PlayExpression_Down_Queued("Role_2", 945, 944, 3f);
        ShowSubtitleMacro(2, 8231);
        Character_PlayExpression_Down_Queued("Role_2", 926, 925, 3f);
        ShowSubtitleMacro(2, 8232);
        Character_PlayExpression_Macro("Role_2", 924, 925);
        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_3", "Role_56");

        // Camera_9 gets its look-at point and move only after the cross-fade call. Camera_11 to
        // Camera_12 follows the same order below.
        CameraCrossFade("Camera_8", "Camera_9", 0.5f);
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 8);

        Sleep(1f);
        Character_PlayExpression_Macro("Role_56", 919, 922);
        Character_TurnHead("Role_56", 2, 0.5f, 4f);
        Sleep(1f);
        // This subtitle has no Down_Queued before it; Role_56's expression was set by the macro
        // and head turn just above.
        ShowSubtitleMacro(56, 8233);
        Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
        ShowSubtitleMacro(56, 8234);
        Character_TurnHead("Role_56", 0);
        Character_PlayExpression_Up_Queued("Role_56", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8235);
        Character_PlayExpression_Macro("Role_56", 901, 904);

        //切屏显示全部角色
        CharacterTeleport("Role_1", "R1p3");
        // Role_2 and Role_56 take the "-1" variants of their earlier points, while Role_1, Role_3
        // and Role_6 move to p3 points.
        CharacterTeleport("Role_2", "R2p3-1");
        CharacterTeleport("Role_3", "R3p3");
        StoryObject_Teleport("Role_6", "R6p3");
        CharacterTeleport("Role_56", "R56p4-1");

        Character_PlayExpression_Macro("Role_1", 901, 944);
        Character_PlayExpression_Macro("Role_2", 901, 944);
        Character_PlayExpression_Macro("Role_3", 901, 944);

        CameraEnable("Camera_10");
        CameraStartToLookAtPoint("Camera_10", "C10T1");
        // This move is far shorter than the others (0.5f against values from 5 to 15); Camera_13
        // later uses the same short value.
        MoveCamera("Camera_10", "C10p2", 0.5f);

        // All four roles start an animation pair together. Role_2, Role_1 and Role_3 all use 7, 8
        // and close with 9 a few lines later.
        Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        Character_PlayAnimation_Queued_Macro("Role_2", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
        Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);

        Character_PlayExpression_Macro("Role_2", 918, 922);
        Character_PlayExpression_Macro("Role_3", 936, 937);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 8236);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayAnimation_Queued_Macro("Role_1", 9, (int)AnimationIndex.Idle);
        // Role_2 ends on 74 rather than Idle, then is set straight to animation 1 before its next
        // lines.
        Character_PlayAnimation_Queued_Macro("Role_2", 9, 74);
        Character_PlayAnimation_Queued_Macro("Role_3", 9, (int)AnimationIndex.Idle);
        Character_PlayAnimation_Queued_Macro("Role_56", 54, (int)AnimationIndex.Idle);

        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 8237);
        Character_PlayExpression_Macro("Role_2", 918, 922);

        Character_Look_Character("Role_56", "Role_2");
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8238);
        Character_PlayAnimation_Queued_Macro("Role_56", 16, 17);
        Character_PlayExpression_Up_Queued("Role_56", 919, 918, 2f);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        Character_PlayExpression_Macro("Role_56", 918, 904);

        // Closes Role_56's 16, 17 pair from above with Idle.
        Character_PlayAnimation_Queued_Macro("Role_56", 18, (int)AnimationIndex.Idle);

        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_3", "Role_2");
        CharacterPlayAnimation("Role_2", 1);
        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 8);
        Character_PlayExpression_Up_Queued("Role_2", 919, 918, 3f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);
        Sleep(1f);

        Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        ShowSubtitleMacro(2, 8239);
        Character_PlayExpression_Down_Queued("Role_2", 923, 925, 3f);
        ShowSubtitleMacro(2, 8240);
        Character_PlayExpression_Up("Role_2", 924);
        Character_PlayExpression_Down_Queued("Role_2", 926, 925, 2f);
        ShowSubtitleMacro(2, 8241);
        Character_PlayExpression_Macro("Role_2", 924, 925);

        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_3", "Role_56");
        CameraCrossFade("Camera_11", "Camera_12", 0.5f);
        MoveCamera("Camera_12", "C12p2", 8);

        Character_TurnHead("Role_56", 2);
        Character_PlayExpression_Up("Role_56", 919);
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 2f);
        ShowSubtitleMacro(56, 8242);
        Character_PlayExpression_Up("Role_56", 920);
        Character_Look_Character("Role_56", "Role_2");
        BackWaitAnyKey();
        Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        ShowSubtitleMacro(56, 8243);
        Character_PlayExpression_Macro("Role_56", 920, 904);
        
        //特效引导到温迪
        Story_Music(128, 128, 2, 2, 0, 1);
        // Camera_13 is enabled here but only gets its MoveCamera after the effect, the
        // three-second sleep and the group reactions.
        CameraEnable("Camera_13");
        Character_TurnHead("Role_56", 0);
        Play_SoundEffect(5025, 1);
        // The effect on Role_56 and the Sleep(3f) after it run before the other roles react.
        Character_PlayAnimation_Queued_Macro("Role_56", 351, 352);
        CreateEffect_Character("Role_56", 1606);
        Sleep(3f);

        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_2", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);

        Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        MoveCamera("Camera_13", "C13p2", 0.5f);

        CreateEffect_Character("Role_2", 1115);         //一闪
        // This move is not waited on. After Sleep(1f), Role_56 is teleported to "R56p5", so its
        // final position comes from the teleport.
        CharacterMove("Role_56", "R56p4-2", 352, 5);
        Sleep(1f);
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_2", 0);
        Character_TurnHead("Role_3", 0);
        Character_TurnHead("Role_56", 0);
        CharacterPlayAnimation("Role_1", 8);
        CharacterPlayAnimation("Role_3", 8);

        Character_PlayExpression_Macro("Role_2", 930, 949);
        // Role_2's expression is set before the teleport and its animation pair after it.
        CharacterTeleport("Role_2", "R2p4");
        Character_PlayAnimation_Queued_Macro("Role_2", 354, 355);

        //一闪结束后 温迪位置
        CharacterTeleport("Role_56", "R56p5");

        //特效引导到玩家
        CreateEffect_Point("effect1", 1017);
        Play_SoundEffect(5028, 1);
        // The cross-fade to Camera_14-1 takes 2, and Camera_14 is enabled only after subtitle 8244
        // and the looping sound start.
        CameraCrossFade("Camera_13", "Camera_14-1", 2);
        ShowSubtitleMacro(2, 8244);
        // Sound 5026 loops until Stop_SoundEffect(5026) right before the fight list, so the two
        // ids must stay in step.
        Play_SoundEffect_Loop(5026);
        CameraEnable("Camera_14");
        MoveCamera("Camera_14", "C14p2", 6);
        Sleep(5f);
        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_3", 0);
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_3", "R3p4");
        StoryObject_Teleport("Role_6", "R6p4");

        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_PlayExpression_Macro("Role_3", 936, 937);

        // Both moves start before either wait. Each rotation follows its own wait, so Role_1 turns
        // to 40 on reaching "R1p5-1" and Role_3 turns to 55 on reaching "R3p5". Role_6's move is
        // never waited on.
        CharacterMove("Role_1", "R1p5-1", 6, 1);
        CharacterMove("Role_3", "R3p5", 6, 1, 14);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 2);
        CameraEnable("Camera_15-2");
        WaitCharacterMove("Role_1", "R1p5-1");
        CharacterRotateToAngle("Role_1", 40);
        WaitCharacterMove("Role_3", "R3p5");
        CharacterRotateToAngle("Role_3", 55);

        Character_Look_Character("Role_1", "Role_56");
        Character_PlayExpression_Down_Queued("Role_1", 906, 944, 2f);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, (int)AnimationIndex.Idle);
        ShowSubtitleMacro(1, 8245);
        StoryObject_RotateTo_Character("Role_6", "Role_56");
        
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        Character_PlayAnimation_Queued_Macro("Role_1", 58, (int)AnimationIndex.Idle);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        ShowSubtitleMacro(1, 8246);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        // Role_56 speaks here with no expression call of its own, between two Role_1 lines.
        ShowSubtitleMacro(56, 8247);
        Character_Show_Item("Role_1", 13, "wpa");
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        ShowSubtitleMacro(1, 8248);
        Character_PlayExpression_Macro("Role_1", 924, 925);

        Stop_SoundEffect(5026);
        // The fight list is shown and waited on before Fight(169). The looping sound is already
        // stopped, and PlayStory runs only after these calls.
        ShowFightList();
        WaitFightListClose();
        Fight(169);
        
        // The last call hands over to story "ME15007" with 4002.
        PlayStory(4002, "ME15007");
    }
}
