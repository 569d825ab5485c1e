/// <summary>
/// Plays a scripted cutscene that leads into a battle, as one linear InitStories override calling
/// inherited M_StoryBase helpers. Role_1, Role_3 and Role_4 start moving to their p2 marks during
/// the fade-in, and later WaitCharacterMove calls name the same roles and marks. Midway Role_58 is
/// enabled and the three face it through looks, raised weapons and alternating subtitle lines. The
/// end shows a fight list, waits for it to close, runs Fight(703), then starts story ME41011
/// through PlayStory, with no BackToExplore as ME41009 uses.
/// </summary>
public class ME41010 : M_StoryBase
{
    #region implement IStory
    protected override void InitStories()
    {
        ChangeAmbientLight(63, 82, 110);
        // Music starts before the fade here and changes later with Story_Music(52, 52, ...) when
        // Role_58 appears.
        Story_Music(189, 100, 2, 0, 0f, 1f);

        CameraFadeTo(1f, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        // C2T1 is enabled up front because Camera_2 later looks at it as an object while
        // StoryObject_Move slides it to C2T1p2 with 1f as its last argument.
        StoryObject_Enable("C2T1");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 1);

        Character_PlayExpression_Macro("Role_1",918,904);
        Character_PlayExpression_Macro("Role_3",918,904);
        Character_PlayExpression_Macro("Role_4",918,904);
        // The moves start before the fade-in and are not waited on here; each has a matching
        // WaitCharacterMove with the same role and mark below. Only Role_1 passes the extra
        // arguments 6, 2f and 89.
        CharacterMove("Role_1", "R1p2", 6, 2f, 89);
        CharacterMove("Role_3", "R3p2");
        CharacterMove("Role_4", "R4p2");
        MoveCamera("Camera_1", "C1p2", 8f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);

        // Role_1 is waited for before its line; Role_3 and Role_4 are waited for only after the
        // subtitle and looks are set up.
        WaitCharacterMove("Role_1","R1p2");
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        // Plain ShowSubtitle is closed by WaitAnyKey then HideSubtitle below, so this line stays
        // up until a key is pressed; the ShowSubtitleMacro calls later need no hide.
        ShowSubtitle(1, 42274);
        Character_TurnHead("Role_1", 4, 0.4f, 4f);
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        WaitCharacterMove("Role_3", "R3p2");
        WaitCharacterMove("Role_4", "R4p2");
        WaitAnyKey();
        HideSubtitle();
        Character_PlayExpression_Macro("Role_1",918,925);
        Character_TurnHead("Role_4", 4, 0.4f, 4f);
        Character_TurnHead("Role_3", 4, 0.4f, 4f);
        Character_TurnHead("Role_1", 3, 0.4f, 4f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_1", 90, 1);
        Character_TurnHead("Role_3", 4, 0.4f, 4f);
        Character_TurnHead("Role_4", 4, 0.4f, 4f);
        Sleep(1f);

        Character_TurnHead("Role_1", 1, 0.4f, 4f);
        Character_TurnHead("Role_3", 1, 0.4f, 4f);
        Character_TurnHead("Role_4", 1, 0.4f, 4f);

        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2f);
        Character_PlayExpression_Down_Queued("Role_4", 944, 904, 2f);
        Sleep(1f);

        Character_TurnHead("Role_1", 0);
        Character_TurnHead("Role_3", 0);
        Character_TurnHead("Role_4", 0);

        // Teleports to the p3 marks and the music change come before Role_58 is enabled, so the
        // new layout is in place for Camera_2.
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_3", "R3p3");
        CharacterTeleport("Role_4", "R4p3");
        Story_Music(52, 52, 2, 0, 0f, 1f);

        EnableCharacter("Role_58");
        Character_PlayExpression_Macro("Role_58", 918, 922);
        Play_SoundEffect(5081, 1);
        // WaitCharacterAnimationStop below names 487, the first clip of this queued pair, so the
        // head turn and crossfade follow that clip rather than 488.
        Character_PlayAnimation_Queued_Macro("Role_58", 487, 488);
        CameraEnable("Camera_2");
        CameraStartToLookAtObject("Camera_2", "C2T1");
        StoryObject_Move("C2T1", "C2T1p2", 1f);
        Sleep(1f);
        CameraShake("Camera_2", 0.5f, 0f, 0.5f, 1f);
        // Effect 1602 is placed at point R58p1 after the object move and shake; the same point
        // gets effect 1006 later.
        CreateEffect_Point("R58p1", 1602);
        WaitCharacterAnimationStop("Role_58", 487);
        Character_TurnHead("Role_58", 2, 0.4f, 4f);
        CameraCrossFade("Camera_2", "Camera_2-1", 0.5f);
        MoveCamera("Camera_2-1", "C2-1p2", 10f);
        Sleep(2f);

        Character_TurnHead("Role_58", 0, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_58", 919, 918, 0.3f);
        ShowSubtitleMacro(58, 42276);

        // Only Role_1 and Role_3 show weapons, though all three play 107 then 108.
        Character_Show_Weapon("Role_1");
        Character_Show_Weapon("Role_3");
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
        // Looks are set both ways, the three characters on Role_58 and Role_58 on Role_1, before
        // the crossfade to Camera_6.
        Character_Look_Character("Role_1", "Role_58");
        Character_Look_Character("Role_3", "Role_58");
        Character_Look_Character("Role_4", "Role_58");
        Character_Look_Character("Role_58", "Role_1");
        CameraCrossFade("Camera_2-1", "Camera_6", 0.5f);
        MoveCamera("Camera_6", "C6p2", 20f);
        Character_PlayAnimation_Queued_Macro("Role_58", 489, 1);
        Character_PlayExpression_Down_Queued("Role_58", 923, 922, 3f);
        ShowSubtitleMacro(58, 42277);
        Character_PlayExpression_Macro("Role_58", 918, 922);

        //3
        Play_SoundEffect(5114, 1);
        // Sound 5114 and clip pair 637 then 608 open Role_1's two lines.
        Character_PlayAnimation_Queued_Macro("Role_1", 637, 608);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 42278);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 42279);
        Character_PlayExpression_Macro("Role_1", 918, 932);
        Character_PlayAnimation_Queued_Macro("Role_58", 10, 11);
        CameraEnable("Camera_6-1");
        CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
        MoveCamera("Camera_6-1", "C6-1p2", 25);
        Character_PlayExpression_Down_Queued("Role_58", 923, 922, 3f);
        ShowSubtitleMacro(58, 42280);
        Character_PlayAnimation_Queued_Macro("Role_58", 12, 1);
        Character_PlayExpression_Down_Queued("Role_58", 923, 922, 3f);
        ShowSubtitleMacro(58, 42281);
        Character_PlayExpression_Macro("Role_58", 918, 922);

        //4
        Character_PlayAnimation_Queued_Macro("Role_58", 16, 17);
        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 30f);
        ShowSubtitleMacro(58, 42282);

        Character_PlayAnimation_Queued_Macro("Role_58", 18, 3);
        ShowSubtitleMacro(58, 42283);

        CameraEnable("Camera_7-1");
        MoveCamera("Camera_7-1", "C7-1p2", 20);

        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 42284);

        Character_PlayAnimation_Queued_Macro("Role_1", 637, 608);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        ShowSubtitleMacro(1, 42285);
        Character_PlayExpression_Macro("Role_1", 918, 925);
        //5
        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Up_Queued("Role_3", 919, 936, 0.3f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 42286);
        Character_PlayExpression_Macro("Role_3", 936, 904);
        // Role_3 looks at Role_1 only for its own line and is turned back to Role_58 right after.
        Character_Look_Character("Role_3", "Role_58");

        CameraEnable("Camera_7-2");
        CameraStartToLookAtPoint("Camera_7-2", "C7-2T1");
        MoveCamera("Camera_7-2", "C7-2p2", 20);

        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_TurnHead("Role_58", 0);
        Character_PlayExpression_Up("Role_58", 919);
        Character_PlayExpression_Down("Role_58", 932);
        ShowSubtitleMacro(58, 42287);

        Character_PlayExpression_Up_Queued("Role_58", 919, 918, 0.3f);
        Character_PlayAnimation_Queued_Macro("Role_58", 122, 123);
        Character_PlayExpression_Down_Queued("Role_58", 933, 932, 3f);
        ShowSubtitleMacro(58, 42288);
        Character_PlayExpression_Macro("Role_58", 918, 932);

        CameraCrossFade("Camera_7-2", "Camera_8", 0.5f);
        MoveCamera("Camera_8", "C8p2", 3f);

        // Sound 5147 and effect 1006 at R58p1 get a fixed 4 second Sleep with no subtitle, the
        // longest pause in this file.
        Play_SoundEffect(5147, 1);
        CreateEffect_Point("R58p1", 1006);
        Sleep(4f);

        //6
        Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3f);
        Character_PlayExpression_Up_Queued("Role_3", 942, 918, 3f);
        Character_PlayExpression_Up_Queued("Role_4", 942, 918, 3f);
        // Role_4 gets no Down call here; its own expressions come with its two lines below.
        Character_PlayExpression_Down_Queued("Role_1", 944, 922, 2f);
        Character_PlayExpression_Down_Queued("Role_3", 944, 922, 2f);
        CameraEnable("Camera_9");
        MoveCamera("Camera_9", "C9p2", 10);

        Character_Look_Character("Role_4", "Role_1");
        Character_PlayExpression_Down_Queued("Role_4", 945, 944, 3f);
        ShowSubtitleMacro(4, 42289);
        Character_Look_Character("Role_4", "Role_58");
        Character_PlayExpression_Down_Queued("Role_4", 923, 922, 3f);
        ShowSubtitleMacro(4, 42290);
        Character_PlayExpression_Macro("Role_4", 918, 922);
        Character_PlayAnimation_Queued_Macro("Role_58", 124, 1);
        Character_PlayExpression_Up_Queued("Role_58", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_58", 905, 904, 3f);
        ShowSubtitleMacro(58, 42294);
        CharacterPlayAnimationClampForever("Role_58", 670);
        Character_TurnHead("Role_58", 0, 0.4f, 4f);

        CameraEnable("Camera_9-1");
        CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
        MoveCamera("Camera_9-1", "C9-1p2", 15);
        Character_PlayExpression_Up_Queued("Role_58", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_58", 933, 932, 3f);
        ShowSubtitleMacro(58, 42296);
        Character_PlayExpression_Down_Queued("Role_58", 926, 925, 3f);
        ShowSubtitleMacro(58, 42297);
        Character_PlayExpression_Macro("Role_58", 918, 925);
        Character_PlayAnimation_Queued_Macro("Role_58", 672, 608);

        //7
        CameraEnable("Camera_10");
        // A 0.5 second pause on Camera_10 comes before the fight list.
        Sleep(0.5f);
        ShowFightList(0,0,0);
        // WaitFightListClose must follow ShowFightList so Fight(703) starts only after the list is
        // dismissed.
        WaitFightListClose();
        Fight(703);
        // The next story is named by the string ME41011 together with 22001, so renaming that
        // story means changing this string.
        PlayStory(22001, "ME41011");
    }
    #endregion
}
