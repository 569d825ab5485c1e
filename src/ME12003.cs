/// <summary>
/// Plays one scripted scene as a fixed, straight-line run of calls inherited from M_StoryBase, with
/// no branches or loops, so call order is the only control flow. The calls set light and music,
/// enable and pose characters and one story object, cut between cameras, and step through spoken
/// lines. Everything is addressed by string names of roles, cameras and marker points, which must
/// exist in the scene, plus numeric ids passed through unchanged. Timing between steps comes only
/// from Sleep and the Wait* calls. The scene ends by opening a fight list, waiting for it to close,
/// starting fight 101 and chaining to "ME12004" through PlayStory.
/// </summary>
public class ME12003 : M_StoryBase
{
    public ME12003() { }
    /// <summary>
    /// Every later call refers to names enabled here first, so enabling a role or camera must stay
    /// ahead of any animation, look, move or subtitle call that uses it.
    /// </summary>
    protected override void InitStories()
    {
        ChangeAmbientLight(0x55, 0x70, 0x82);
        Story_Music(189, 100, 2, 0, 0, 1);
        // The staging calls between this and the CameraFadeTo(0, 1) below run before the view is
        // faded back with the swapped arguments.
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        // Role_6 is driven only through StoryObject_ calls (enable, anim, teleport, move, rotate,
        // wait), never the Character calls, and each step below keeps that split.
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_52");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterPlayAnimation("Role_52", 1);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_52", 901, 904);
        // Two groups are set up: Role_215 to Role_219 all get animation 194, while the Role_7xx
        // group gets animation 1 like the main roles.
        EnableCharacter("Role_215");
        EnableCharacter("Role_216");
        EnableCharacter("Role_217");
        EnableCharacter("Role_218");
        EnableCharacter("Role_219");
        EnableCharacter("Role_701");
        EnableCharacter("Role_702");
        EnableCharacter("Role_703");
        EnableCharacter("Role_704");
        EnableCharacter("Role_705");
        EnableCharacter("Role_706");
        EnableCharacter("Role_707");
        EnableCharacter("Role_710");
        EnableCharacter("Role_714");
        CharacterPlayAnimation("Role_215", 194);
        CharacterPlayAnimation("Role_216", 194);
        CharacterPlayAnimation("Role_217", 194);
        CharacterPlayAnimation("Role_218", 194);
        CharacterPlayAnimation("Role_219", 194);
        CharacterPlayAnimation("Role_701", 1);
        CharacterPlayAnimation("Role_702", 1);
        CharacterPlayAnimation("Role_703", 1);
        CharacterPlayAnimation("Role_704", 1);
        CharacterPlayAnimation("Role_705", 1);
        CharacterPlayAnimation("Role_706", 1);
        CharacterPlayAnimation("Role_707", 1);
        CharacterPlayAnimation("Role_710", 1);
        CharacterPlayAnimation("Role_714", 1);
        // Role_215 faces Role_702 while every Role_7xx faces Role_215, which matches the exchange
        // between 215 and 702 that follows.
        Character_Look_Character("Role_215", "Role_702");
        Character_Look_Character("Role_701", "Role_215");
        Character_Look_Character("Role_702", "Role_215");
        Character_Look_Character("Role_703", "Role_215");
        Character_Look_Character("Role_704", "Role_215");
        Character_Look_Character("Role_705", "Role_215");
        Character_Look_Character("Role_706", "Role_215");
        Character_Look_Character("Role_707", "Role_215");
        Character_Look_Character("Role_710", "Role_215");
        Character_Look_Character("Role_714", "Role_215");
        MoveCamera("Camera_1", "C1p2", 8);
        CameraFadeTo(0, 1);
        Sleep(1f);
        // Each spoken line follows one pattern: an expression Down_Queued call, then a subtitle
        // call, then Character_PlayExpression_Macro with a pair of ids after the speaker's last
        // line. In ShowSubtitleMacro the first argument equals the speaker's role number (1 here)
        // and the second is the subtitle id, and ids rise by one per line from 2064 to 2092 in
        // call order.
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        // This call combines the animation pair 16, 17 with the subtitle, so speaker 1 and id 2064
        // go in its last two arguments.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 16, 17, 1, 2064);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 2065);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 18, 14);
        // Each CameraEnable starts a new shot; a following MoveCamera targets a marker named after
        // that camera, such as "C2p2" for Camera_2, with a last argument that varies between 1 and
        // 10 in this scene.
        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 8);
        Story_Music(51, 51, 2, 0, 0, 1);
        Character_PlayAnimation_Queued_Macro("Role_702", 16, 17);
        Character_PlayExpression_Up("Role_702", 924);
        Character_PlayExpression_Down_Queued("Role_702", 926, 925, 2);
        ShowSubtitleMacro(702, 2066);
        Character_PlayAnimation_Queued_Macro("Role_702", 18, 1);
        Character_PlayExpression_Down_Queued("Role_702", 926, 925, 3);
        ShowSubtitleMacro(702, 2067);
        Character_PlayExpression_Macro("Role_702", 924, 925);
        CameraEnable("Camera_3-1");
        // Camera_3-1, Camera_5 and Camera_5-2 are given a look-at point before their MoveCamera;
        // the other cameras get none.
        CameraStartToLookAtPoint("Camera_3-1", "C3-1T1");
        MoveCamera("Camera_3-1", "C3-1p2", 8);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 933, 932, 2);
        ShowSubtitleMacro(215, 2068);
        Character_PlayAnimation_Queued_Macro("Role_215", 56, 194);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 923, 922, 4);
        ShowSubtitleMacro(215, 2069);
        Character_PlayExpression_Down_Queued("Role_215", 923, 922, 4);
        ShowSubtitleMacro(215, 2070);
        CharacterPlayAnimation("Role_215", 194);
        Character_PlayExpression_Macro("Role_215", 918, 922);
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 1);
        Character_PlayAnimation_Queued_Macro("Role_702", 7, 8);
        Character_PlayExpression_Up("Role_702", 942);
        Character_PlayExpression_Down_Queued("Role_702", 945, 944, 1);
        ShowSubtitleMacro(702, 2071);
        Character_PlayExpression_Macro("Role_702", 942, 944);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 923, 922, 3);
        ShowSubtitleMacro(215, 2072);
        Character_PlayExpression_Macro("Role_215", 921, 922);
        Character_PlayAnimation_Queued_Macro("Role_702", 9, 1);
        Character_PlayExpression_Up("Role_702", 942);
        Character_PlayExpression_Down_Queued("Role_702", 945, 944, 2);
        ShowSubtitleMacro(702, 2073);
        Character_PlayExpression_Macro("Role_702", 942, 944);
        Character_PlayAnimation_Queued_Macro("Role_215", 56, 194);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 933, 932, 2);
        ShowSubtitleMacro(215, 2074);
        Character_PlayExpression_Macro("Role_215", 918, 932);
        // Camera_4 is enabled with no MoveCamera.
        CameraEnable("Camera_4");
        Character_PlayAnimation_Queued_Macro("Role_702", 56, 1);
        Character_PlayExpression_Up("Role_702", 924);
        Character_PlayExpression_Down_Queued("Role_702", 926, 925, 2);
        ShowSubtitleMacro(702, 2075);
        Character_PlayExpression_Down_Queued("Role_702", 926, 925, 3);
        ShowSubtitleMacro(702, 2076);
        Character_PlayExpression_Macro("Role_702", 924, 925);
        CharacterPlayAnimation("Role_702", 1);
        CameraEnable("Camera_4-1");
        MoveCamera("Camera_4-1", "C4-1p2", 10);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 923, 922, 3);
        ShowSubtitleMacro(215, 2077);
        Play_SoundEffect(5085, 1);
        CharacterPlayAnimation("Role_215", 608);
        Character_PlayExpression_Up("Role_215", 924);
        Character_PlayExpression_Down_Queued("Role_215", 926, 925, 3);
        ShowSubtitleMacro(215, 2078);
        Character_PlayExpression_Macro("Role_215", 924, 925);
        // The same animation 608 given to Role_215 is now started on Role_216 to Role_219,
        // staggered by Sleep(0.01f) steps rather than issued with no gap.
        Play_SoundEffect(5086, 1);
        CharacterPlayAnimation("Role_216", 608);
        Sleep(0.01f);
        CharacterPlayAnimation("Role_217", 608);
        Sleep(0.01f);
        CharacterPlayAnimation("Role_218", 608);
        Sleep(0.01f);
        CharacterPlayAnimation("Role_219", 608);
        // The two one-second sleeps hold the shot, then hold Camera_5-1, before the main roles are
        // repositioned.
        Sleep(1f);
        CameraEnable("Camera_5-1");
        Sleep(1f);
        CharacterPlayAnimation("Role_52", 14);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_PlayExpression_Macro("Role_52", 918, 922);
        // Role_1, Role_6 and Role_52 are teleported before Camera_5 is enabled; the same order,
        // teleport then cut, is used again for Camera_5-2 and Camera_6.
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterTeleport("Role_52", "R52p2");
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 8);
        // Head turn is set to 4 for this line and passed 0 after it.
        Character_TurnHead("Role_1", 4);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 2079);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 2080);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_Look_Character("Role_52", "Role_1");
        Character_PlayExpression_Down_Queued("Role_52", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_52", 15, 1, 52, 2081);
        Character_PlayExpression_Macro("Role_52", 918, 922);
        CharacterTeleport("Role_1", "R1p2-2");
        StoryObject_Teleport("Role_6", "R6p2-2");
        CharacterTeleport("Role_52", "R52p2-2");
        Character_Look_Character("Role_1", "Role_52");
        CameraEnable("Camera_5-2");
        CameraStartToLookAtPoint("Camera_5-2", "C5-2T1");
        MoveCamera("Camera_5-2", "C5-2p2", 8);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 2082);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 2083);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_TurnHead("Role_1", 0);
        // These moves are not waited on: after a 0.5 second sleep Role_52 speaks while Role_1 and
        // Role_6 are moving, and both are then teleported to R1p4 and R6p4 whether or not they
        // reached R1p3 and R6p3.
        CharacterMove("Role_1", "R1p3", 6, 0.7f);
        StoryObject_Move_PlayAnim("Role_6", "R6p3", 6, 2);
        Sleep(0.5f);
        Character_PlayExpression_Down_Queued("Role_52", 926, 925, 3);
        ShowSubtitleMacro(52, 2084);
        Character_PlayExpression_Macro("Role_52", 924, 925);
        Character_TurnHead("Role_52", 0);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_PlayExpression_Macro("Role_52", 918, 922);
        CharacterTeleport("Role_1", "R1p4");
        StoryObject_Teleport("Role_6", "R6p4");
        CharacterTeleport("Role_52", "R52p3");
        CharacterTeleport("Role_215", "R215p2");
        CharacterTeleport("Role_216", "R216p2");
        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 1);
        // Unlike the earlier move, this one is followed by waits that name the same markers, so
        // the idle animation and rotation for Role_1 and Role_6 are applied only after the
        // matching wait call.
        CharacterMove("Role_1", "R1p5", 6, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 6, 2);
        CharacterRotateToCharacter("Role_52", "Role_215", 0);
        // The wait uses the same marker as the CharacterMove above; a different name here would
        // not match that move.
        WaitCharacterMove("Role_1", "R1p5");
        CharacterPlayAnimation("Role_1", 1);
        CharacterRotateToAngle("Role_1", 15, 0);
        Wait_StoryObject_Move("Role_6", "R6p5");
        StoryObject_PlayAnim("Role_6", 1);
        Story_Music(195, 100, 2, 0, 0, 1);
        Character_PlayExpression_Down_Queued("Role_1", 906, 904, 1);
        ShowSubtitleMacro(1, 2085);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        // All fourteen crowd roles turn to face Role_1 for this exchange; later blocks retarget
        // the Role_7xx group to Role_215 and then back to Role_1.
        Character_Look_Character("Role_215", "Role_1");
        Character_Look_Character("Role_216", "Role_1");
        Character_Look_Character("Role_217", "Role_1");
        Character_Look_Character("Role_218", "Role_1");
        Character_Look_Character("Role_219", "Role_1");
        Character_Look_Character("Role_701", "Role_1");
        Character_Look_Character("Role_702", "Role_1");
        Character_Look_Character("Role_703", "Role_1");
        Character_Look_Character("Role_704", "Role_1");
        Character_Look_Character("Role_705", "Role_1");
        Character_Look_Character("Role_706", "Role_1");
        Character_Look_Character("Role_707", "Role_1");
        Character_Look_Character("Role_710", "Role_1");
        Character_Look_Character("Role_714", "Role_1");
        Character_PlayExpression_Up("Role_215", 942);
        Character_PlayExpression_Down_Queued("Role_215", 945, 944, 2);
        ShowSubtitleMacro(215, 2086);
        Character_PlayExpression_Macro("Role_215", 942, 944);
        StoryObject_RotateTo_Angle("Role_6", 20, 0);
        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 5);
        Story_Music(5, 5, 2, 0, 0, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        // This line and the next use the Wait variant of the animation-subtitle macro instead of
        // the Queued variant used elsewhere, with the same argument order: role, two animation
        // ids, speaker, subtitle id.
        Character_PlayAnimation_Wait_Subtitle_Macro("Role_1", 16, 17, 1, 2087);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimation_Wait_Subtitle_Macro("Role_1", 18, 1, 1, 2088);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_Look_Character("Role_701", "Role_215");
        Character_Look_Character("Role_702", "Role_215");
        Character_Look_Character("Role_703", "Role_215");
        Character_Look_Character("Role_704", "Role_215");
        Character_Look_Character("Role_705", "Role_215");
        Character_Look_Character("Role_706", "Role_215");
        Character_Look_Character("Role_707", "Role_215");
        Character_Look_Character("Role_710", "Role_215");
        Character_Look_Character("Role_714", "Role_215");
        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 10);
        Character_PlayExpression_Up("Role_215", 918);
        Character_PlayExpression_Down_Queued("Role_215", 933, 932, 2);
        ShowSubtitleMacro(215, 2089);
        // The head turn set here is not reset to 0 before the Look_Character calls below.
        Character_TurnHead("Role_215", 3);
        Character_PlayExpression_Down_Queued("Role_215", 933, 932, 3);
        ShowSubtitleMacro(215, 2090);
        Character_PlayExpression_Macro("Role_215", 918, 932);
        Character_Look_Character("Role_215", "Role_1");
        Character_Look_Character("Role_701", "Role_1");
        Character_Look_Character("Role_702", "Role_1");
        Character_Look_Character("Role_703", "Role_1");
        Character_Look_Character("Role_704", "Role_1");
        Character_Look_Character("Role_705", "Role_1");
        Character_Look_Character("Role_706", "Role_1");
        Character_Look_Character("Role_707", "Role_1");
        Character_Look_Character("Role_710", "Role_1");
        Character_Look_Character("Role_714", "Role_1");
        CameraEnable("Camera_9");
        MoveCamera("Camera_9", "C9p2", 10);
        // Role_216 to Role_219 are retargeted to Role_1 only once Camera_9 is active; they were
        // not part of the block that turned the others to Role_215.
        Character_Look_Character("Role_216", "Role_1");
        Character_Look_Character("Role_217", "Role_1");
        Character_Look_Character("Role_218", "Role_1");
        Character_Look_Character("Role_219", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);
        Character_PlayExpression_Up("Role_1", 920);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 2091);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 2092);
        Character_PlayExpression_Macro("Role_1", 920, 932);
        // The item is shown on Role_1 before the cut to Camera_10, so it is present for the
        // animation pair 107, 108 that follows the sound effect.
        Character_Show_Item("Role_1", 13, "wpa");
        CameraEnable("Camera_10");
        Play_SoundEffect(5087, 1);
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Sleep(1f);
        // WaitFightListClose sits between opening the list and Fight(101), so the fight starts
        // only after the list is closed.
        ShowFightList(0, 0, 0);
        WaitFightListClose();
        Fight(101);
        // This runs only after Fight(101) is called and passes the next scene's class name,
        // following the same naming as this class.
        PlayStory(2001, "ME12004");
    }
}
