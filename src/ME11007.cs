/// <summary>
/// Scripts one cutscene as a single ordered list of base-class calls made from InitStories. Actors,
/// cameras and marker points are named by string keys such as "Role_1", "Camera_3" or "R1p2". The
/// scene starts black and fades in over one second. Lines of dialogue run through
/// ShowSubtitleMacro, each with an expression queued just before it and another pair set just after
/// it, and the shot cuts between cameras as it goes. Halfway through, it fades to black,
/// repositions the cast and enables three more characters before fading back in. It ends by opening
/// the fight list, waiting for it to close, starting Fight(43) and handing off to ME11008 with
/// PlayStory.
/// </summary>
public class ME11007 : M_StoryBase
{
    public ME11007()
    {

    }

    /// <summary>
    /// Everything runs inside this one override, so the order of the statements is the order of the
    /// scene; moving a call changes when it happens on screen.
    /// </summary>
    protected override void InitStories()
    {
        ChangeAmbientLight(85, 112, 150);
        Story_Music_Off(1, 0.0f);

        // The fade to 1.0 with a duration of 0.0 comes first, so the camera and actor setup below
        // runs before the fade back to 0.0 further down.
        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_252");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        MoveCamera("Camera_1", "C1p2", 15.0f);
        // Fades back over 1.0 second, and the Sleep(1.0f) right after uses the same length, so the
        // next step starts once the fade has had its full time.
        CameraFadeTo(0.0f, 1.0f);
        Sleep(1.0f);

        Sleep(1.0f);
        // Dialogue pattern used through the scene: a queued Down expression is set before each
        // subtitle, and an expression pair such as 901/904 is set again after it.
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 191);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 3.0f);

        StoryObject_RotateTo_Angle("Role_6", 10.0f, 1.0f);
        Play_SoundEffect(6539, 1);

        Sleep(2.0f);
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p2-1");

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 15.0f);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018, 1);
        ShowSubtitleMacro(6, 192);

        Character_Look_StoryObject("Role_1", "Role_6");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 193);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Play_SoundEffect(6501, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 194);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        // Music starts here with 189 as its first argument; a later call with 220 runs while the
        // screen is faded out.
        Story_Music(189, 100, 2, 0, 0.0f, 1.0f);

        ShowSubtitleMacro(207, 195);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Down("Role_1", 944);
        Sleep(1.0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 196);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        CameraEnable("Camera_4");
        CharacterMove("Role_1", "R1p3", 6, 1.5f);
        StoryObject_Move_PlayAnim("Role_6", "R6p3", 1, 1.0f);

        Sleep(1.0f);
        // Fades out over 0.5 second and sleeps the same 0.5, so the teleports and enables below
        // run after the fade's full time has passed.
        CameraFadeTo(1.0f, 0.5f);
        Sleep(0.5f);

        Story_Music(220, 220, 2, 0, 0.0f, 1.0f);
        CharacterTeleport("Role_1", "R1p4");
        StoryObject_Teleport("Role_6", "R6p4");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);
        StoryObject_Teleport("Role_252", "R252p2");
        EnableCharacter("Role_205");
        EnableCharacter("Role_206");
        EnableCharacter("Role_207");
        CharacterPlayAnimation("Role_205", 521);
        CharacterPlayAnimation("Role_206", 521);
        CharacterPlayAnimation("Role_207", 521);
        // This CharacterMove carries a fifth argument of 1 that the earlier one lacks; its target
        // R1p5 is the one WaitCharacterMove waits on further down.
        CharacterMove("Role_1", "R1p5", 6, 2.0f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 1.0f);

        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 10.0f);

        CameraFadeTo(0.0f, 1.0f);
        Sleep(1.0f);
        
        // Blocks on the R1p5 move started above; the one-second fade-in and sleep already ran
        // during that move.
        WaitCharacterMove("Role_1", "R1p5");

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 197);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        CharacterTeleport("Role_1", "R1p6");
        StoryObject_Teleport("Role_6", "R6p6");
        CameraEnable("Camera_6-1");
        CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
        MoveCamera("Camera_6-1", "C6-1p2", 15.0f);
        CharacterPlayAnimation("Role_1", 1);
        CharacterRotateToAngle("Role_1", 352.0f, 0.0f);
        StoryObject_PlayAnim("Role_6", 1);
        StoryObject_RotateTo_Angle("Role_6", 30.0f, 0.0f);

        ShowSubtitleMacro(206, 198);

        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3.0f);
        ShowSubtitleMacro(1, 199);
        Character_PlayExpression_Macro("Role_1", 918, 944);

        StoryObject_Enable("Role_251");
        StoryObject_PlayAnim("Role_251", 2007);
        CharacterRotateToAngleMacro("Role_1", 50.0f, 0.5f, 5);

        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
        ShowSubtitleMacro(1, 200);
        Character_PlayExpression_Macro("Role_1", 918, 925);
        EnableCharacter("Role_106");
        Character_PlayAnimation_Queued_Macro("Role_106", 607, 608);


        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 10.0f);
        Play_SoundEffect(5012, 1);
        // Waits on animation 607 of Role_106, started by the queued macro above, before the
        // teleports and the weapon call.
        WaitCharacterAnimationStop("Role_106", 607);
        CharacterTeleport("Role_1", "R1p7");
        StoryObject_Teleport("Role_6", "R6p7");
        Character_Show_Weapon("Role_1");
        Play_SoundEffect(6502, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);


        CameraEnable("Camera_8");
        CameraStartToLookAtPoint("Camera_8", "C8T1");
        MoveCamera("Camera_8", "C8p2", 15.0f);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
        ShowSubtitleMacro(1, 201);

        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3.0f);
        ShowSubtitleMacro(1, 202);
        Character_PlayExpression_Macro("Role_1", 924, 932);

        CameraEnable("Camera_9");
        // The 0.5-second camera move is paired with Sleep(0.5f) before the fight list opens.
        MoveCamera("Camera_9", "C9p2", 0.5f);
        Sleep(0.5f);

        // WaitFightListClose sits between this call and Fight(43), so the fight starts only after
        // the list has closed; PlayStory then chains to ME11008 with 3002.
        ShowFightList(0, 0, 0);

        WaitFightListClose();

        Fight(43);

        PlayStory(3002, "ME11008");
    }
}
