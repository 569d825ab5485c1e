/*
 * Continues the scene from ME27007 and ends by starting the story ME27009 after one fight.
 * InitStories rebuilds, under a fade, the state ME27007 left (same light, music 46, weapons shown,
 * Role_6 on 3012). It then enables eight numbered objects, gives them point effects and
 * animations, moves seven of them, covers every end point with an effect and disables all eight
 * before Role_57 takes over. The long dialogue that follows uses the same queued-expression and
 * subtitle blocks and camera cuts as ME27007. The scene ends by unhiding only some of the scene
 * objects, waiting on the fight list and fighting once.
 */
using ScriptClass;

//<Event Start>
public class ME27008 : M_StoryBase
{
    public ME27008(): base() { } // Do not remove or change this line.

    /// <summary>
    /// Every step runs in order with no branches; Sleep, WaitFightListClose and the blocking calls
    /// are the only gaps. Because this runs each time the story begins, everything the opening shot
    /// shows (hides, enables, poses, weapons, expressions) is set again here instead of being taken
    /// from ME27007.
    /// </summary>
    protected override void InitStories() //This is called every time the story begins, you must declare things like the lighting and place your characters.
    {
        ChangeAmbientLight(74,97,130);
        CameraFadeTo(1f, 0f);

        // All ten ids from 256 to 265 are hidden here, but only seven of them are shown again
        // before the fight list.
        HideSceneObject(256, true);
        HideSceneObject(257, true);
        HideSceneObject(258, true);
        HideSceneObject(259, true);
        HideSceneObject(260, true);
        HideSceneObject(261, true);
        HideSceneObject(262, true);
        HideSceneObject(263, true);
        HideSceneObject(264, true);
        HideSceneObject(265, true);

        Story_Music(46, 46, 2, 2, 0f, 1f);
        CameraEnable("Camera_1");

        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_256");
        StoryObject_Enable("Role_257");
        StoryObject_Enable("Role_258");
        StoryObject_Enable("Role_259");
        StoryObject_Enable("Role_260");
        StoryObject_Enable("Role_261");
        StoryObject_Enable("Role_262");
        StoryObject_Enable("Role_263");
        StoryObject_Enable("Role_264");
        StoryObject_Enable("Role_265");

        // The poses are set while the screen is faded. Role_6 starts directly on 3012, the second
        // id of the last macro it queued in ME27007.
        CharacterPlayAnimation("Role_1", 610);
        CharacterPlayAnimation("Role_2", 610);
        CharacterPlayAnimation("Role_3", 610);
        CharacterPlayAnimation("Role_5", 272);
        StoryObject_PlayAnim("Role_6", 3012);
        Character_Show_Weapon("Role_1");
        Character_Show_Weapon("Role_2");
        Character_Show_Weapon("Role_3");

        Character_PlayExpression_Macro("Role_5", 903, 904);
        // The pair 947, 949 appears only in this opening setup; the later dialogue blocks close
        // with other pairs.
        Character_PlayExpression_Macro("Role_1", 947, 949);
        Character_PlayExpression_Macro("Role_2", 947, 949);
        Character_PlayExpression_Macro("Role_3", 947, 949);
        CameraFadeTo(0f, 1f);

        Sleep(1f);
        
        // Sound 5046 and effect 1033 at effectp1 repeat the lead-in that ME27007 plays just before
        // its fight.
        Play_SoundEffect(5046, 1);
        CreateEffect_Point("effectp1", 1033);
        Sleep(2f);

        StoryObject_Enable("Role_83");
        StoryObject_Enable("Role_84");
        StoryObject_Enable("Role_85");
        StoryObject_Enable("Role_86");
        // These objects start directly on 608, the id that ME27007's queued calls end them on,
        // instead of on 613.
        StoryObject_PlayAnim("Role_83", 608);
        StoryObject_PlayAnim("Role_84", 608);
        StoryObject_PlayAnim("Role_85", 608);
        StoryObject_PlayAnim("Role_86", 608);

        Sleep(2f);

        // Hyphenated cameras keep the same point naming: Camera_2-1 moves to C2-1p2, and
        // Camera_5-2 looks at C5-2T1.
        CameraEnable("Camera_2-1");
        MoveCamera("Camera_2-1", "C2-1p2", 15f);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26179);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Play_SoundEffect(5047, 1);

        // From here on, Role_130 to Role_133 join Role_83 to Role_86. All eight go through each
        // later animation, effect and disable step, but Role_83 is never teleported or moved.
        StoryObject_Enable("Role_130");
        StoryObject_Enable("Role_131");
        StoryObject_Enable("Role_132");
        StoryObject_Enable("Role_133");
        StoryObject_PlayAnimation_Queued_Macro("Role_130", 607, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_131", 607, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_132", 607, 608);
        StoryObject_PlayAnimation_Queued_Macro("Role_133", 607, 608);

        Sleep(1f);

        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26180);
        Character_PlayExpression_Macro("Role_2", 901, 904);

        Story_Music(52, 52, 2, 0, 0f, 1f);
        Play_SoundEffect(5048, 1);
        CameraEnable("Camera_3");
        // Role_83 gets effect 1620 and animation 621 one Sleep ahead of the others. The other
        // seven then get the same effect id at their own e1 points and play 621 together with
        // Role_83.
        CreateEffect_Point("R83e1", 1620);
        Sleep(1f);

        StoryObject_PlayAnim("Role_83", 621);
        Sleep(1f);
        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 1f);
        CreateEffect_Point("R84e1", 1620);
        CreateEffect_Point("R85e1", 1620);
        CreateEffect_Point("R86e1", 1620);
        CreateEffect_Point("R130e1", 1620);
        CreateEffect_Point("R131e1", 1620);
        CreateEffect_Point("R132e1", 1620);
        CreateEffect_Point("R133e1", 1620);

        Sleep(1f);

        Play_SoundEffect(5049, 1);
        StoryObject_PlayAnim("Role_83", 621);
        StoryObject_PlayAnim("Role_84", 621);
        StoryObject_PlayAnim("Role_85", 621);
        StoryObject_PlayAnim("Role_86", 621);
        StoryObject_PlayAnim("Role_130", 621);
        StoryObject_PlayAnim("Role_131", 621);
        StoryObject_PlayAnim("Role_132", 621);
        StoryObject_PlayAnim("Role_133", 621);
        Sleep(0.5f);
        // Each of the seven teleports to its p2 point before it moves to its p3 point with the
        // same (0, 5f, false) arguments, so every move starts from p2.
        StoryObject_Teleport("Role_84", "R84p2");
        StoryObject_Teleport("Role_85", "R85p2");
        StoryObject_Teleport("Role_86", "R86p2");
        StoryObject_Teleport("Role_130", "R130p2");
        StoryObject_Teleport("Role_131", "R131p2");
        StoryObject_Teleport("Role_132", "R132p2");
        StoryObject_Teleport("Role_133", "R133p2");
        StoryObject_Move_PlayAnim("Role_84", "R84p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_85", "R85p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_86", "R86p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_130", "R130p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_131", "R131p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_132", "R132p3", 0, 5f, false);
        StoryObject_Move_PlayAnim("Role_133", "R133p3", 0, 5f, false);

        // Role_57 is enabled as a character and starts on 608, the same id the objects idled on,
        // while those objects are still enabled.
        EnableCharacter("Role_57");
        CharacterPlayAnimation("Role_57", 608);

        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 1f);

        // Sound
        Play_SoundEffect(5102, 1);

        Sleep(1f);
        // Effect 1404 is placed at R83p1 for Role_83, which never moved, and at the p3 move
        // targets for the other seven, so each effect uses the point name its object was sent to.
        // All eight objects are disabled one Sleep later.
        CreateEffect_Point("R83p1", 1404);
        CreateEffect_Point("R84p3", 1404);
        CreateEffect_Point("R85p3", 1404);
        CreateEffect_Point("R86p3", 1404);
        CreateEffect_Point("R130p3", 1404);
        CreateEffect_Point("R131p3", 1404);
        CreateEffect_Point("R132p3", 1404);
        CreateEffect_Point("R133p3", 1404);

        Sleep(1f);
        StoryObject_Disable("Role_83");
        StoryObject_Disable("Role_84");
        StoryObject_Disable("Role_85");
        StoryObject_Disable("Role_86");
        StoryObject_Disable("Role_130");
        StoryObject_Disable("Role_131");
        StoryObject_Disable("Role_132");
        StoryObject_Disable("Role_133");

        CameraEnable("Camera_5-1");
        Play_SoundEffect(5136, 1);
        Character_PlayAnimation_Queued_Macro("Role_57", 731, 608);

        Sleep(1f);
        // This effect is removed by DestroyEffect_Point with the same name and id after the three
        // object moves and a 3f Sleep.
        CreateEffect_Point("effect", 1623);
        Sleep(1f);

        // These three objects are disabled after the next camera cut, and their ids (257, 258,
        // 261) are the ones left hidden when the scene objects are shown again before the fight
        // list.
        StoryObject_Move("Role_257", "R257p2", 4f);
        StoryObject_Move("Role_258", "R258p2", 4f);
        StoryObject_Move("Role_261", "R261p2", 4f);
        Sleep(3f);

        Story_Music(189, 100, 2, 0, 0f, 1f);
        DestroyEffect_Point("effect", 1623);
        CameraEnable("Camera_5-2");
        CameraStartToLookAtPoint("Camera_5-2", "C5-2T1");
        MoveCamera("Camera_5-2", "C5-2p2", 15.0f);

        Sleep(1f);
        StoryObject_Disable("Role_257");
        StoryObject_Disable("Role_258");
        StoryObject_Disable("Role_261");

        Character_TurnHead("Role_57", 2, 0.4f, 3.0f);
        Sleep(1f);
        Character_TurnHead("Role_57", 0);
        ShowSubtitleMacro(57, 26181);
        // During Role_57's first subtitle, the three characters are teleported to their p2 points
        // and their weapons are hidden. They stay hidden until the Character_Show_Weapon calls
        // before Camera_12.
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_2", "R2p2");
        CharacterTeleport("Role_3", "R3p2");
        Character_Hide_Weapon("Role_1");
        Character_Hide_Weapon("Role_2");
        Character_Hide_Weapon("Role_3");
        Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);

        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);

        CharacterTeleport("Role_57", "R57p2");
        // Role_57 uses the same order as the objects: it teleports to R57p2, then CharacterMove
        // walks it to R57p3.
        CharacterMove("Role_57", "R57p3", 5, 0.8f, 1);

        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 20.0f);
        Scene_Sound(171, 1, 0.5f);
        Character_Look_Character("Role_1", "Role_57");
        Character_Look_Character("Role_2", "Role_57");
        Character_Look_Character("Role_3", "Role_57");

        // ShowSubtitleMacro's first argument is again the speaker's role number, and Role_57 uses
        // 57. A closing macro pairs the last Up second id (or 901) with the Down second id: Up
        // (942, 901) followed by Down (905, 904) closes Role_57 with (901, 904).
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        ShowSubtitleMacro(1, 26182);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
        ShowSubtitleMacro(57, 26183);
        Character_PlayExpression_Macro("Role_57", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
        Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 26184);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 54, 2);

        Character_Look_Character("Role_57", "Role_2");
        Character_PlayExpression_Up_Queued("Role_57", 942, 901, 3f);
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 1f);
        ShowSubtitleMacro(57, 26185);
        // Role_57 gets a 954 expression and a Sleep between its two subtitles, instead of going
        // straight to the next 905 Down call.
        Character_PlayExpression_Down_Queued("Role_57", 954, 904, 2f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
        ShowSubtitleMacro(57, 26186);
        Character_PlayExpression_Macro("Role_57", 901, 904);

        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 15f);

        Character_Look_Character("Role_57", "Role_5");
        Sleep(1f);
        Character_Look_Character("Role_57", "Role_1");
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
        ShowSubtitleMacro(57, 26187);
        Character_PlayExpression_Macro("Role_57", 901, 904);

        Character_Look_Character("Role_1", "Role_57");
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26188);
        Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26189);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

        CameraEnable("Camera_9");
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 20.0f);
        Character_PlayAnimation_Queued_Macro("Role_57", 10, 11);
        Story_Music(131, 131, 2, 0, 0f, 1f);

        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
        ShowSubtitleMacro(57, 26190);
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3f);
        ShowSubtitleMacro(57, 26191);
        Character_PlayExpression_Macro("Role_57", 901, 904);

        CameraEnable("Camera_10");
        MoveCamera("Camera_10", "C10p2", 20f);

        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3f);
        Character_PlayExpression_Up_Queued("Role_2", 942, 918, 3f);
        Character_PlayExpression_Up_Queued("Role_3", 942, 918, 3f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        ShowSubtitleMacro(1, 26192);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26193);
        Character_PlayExpression_Macro("Role_1", 918, 904);

        CameraEnable("Camera_11");
        Character_PlayAnimation_Queued_Macro("Role_57", 12, 3);
        // This block queues Down (933, 932), and Role_57's last Up (942, 901) gave 901, so the
        // block closes with (901, 932).
        Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
        ShowSubtitleMacro(57, 26194);
        Character_PlayExpression_Macro("Role_57", 901, 932);

        Character_Look_Character("Role_2", "Role_57");
        Character_Look_Character("Role_3", "Role_57");
        Character_Show_Weapon("Role_1");
        Character_Show_Weapon("Role_2");
        Character_Show_Weapon("Role_3");
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
        Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);

        CameraEnable("Camera_12");
        // Camera_12 follows CameraPath_1 instead of using MoveCamera. It is left through
        // CameraCrossFade to Camera_13 over 0.5f, which is the only cross-fade in either story,
        // and Camera_13 then gets its own move.
        Camera_MovePath("Camera_12", "CameraPath_1");
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
        ShowSubtitleMacro(1, 26195);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        ShowSubtitleMacro(1, 26196);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        Character_PlayAnimation_Queued_Macro("Role_57", 341, 521);
        Character_PlayExpression_Up_Queued("Role_57", 919, 918, 0.3f);
        Character_PlayExpression_Down_Queued("Role_57", 933, 932, 3f);
        ShowSubtitleMacro(57, 26197);
        Character_PlayExpression_Macro("Role_57", 918, 932);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
        ShowSubtitleMacro(1, 26198);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3f);
        ShowSubtitleMacro(1, 26199);
        Character_PlayExpression_Macro("Role_1", 918, 932);

        CameraCrossFade("Camera_12", "Camera_13", 0.5f);
        MoveCamera("Camera_13", "C13p2", 5.0f);
        Character_PlayExpression_Up_Queued("Role_57", 942, 918, 3f);
        Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
        ShowSubtitleMacro(57, 26200);
        Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3f);
        ShowSubtitleMacro(57, 26201);
        // Each TurnHead call with (2, 0.4f, duration) is followed by TurnHead(..., 0) after the
        // lines, as for Role_57 earlier with 3.0f.
        Character_TurnHead("Role_57", 2, 0.4f, 4.0f);
        Character_PlayExpression_Up_Queued("Role_57", 919, 918, 1f);
        Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3f);
        ShowSubtitleMacro(57, 26202);
        Character_PlayExpression_Macro("Role_57", 918, 922);
        Character_TurnHead("Role_57", 0);
        Character_PlayAnimation_Queued_Macro("Role_57", 341, 608);

        CameraEnable("Camera_14");
        CameraStartToLookAtPoint("Camera_14", "C14T1");
        MoveCamera("Camera_14", "C14p2", 15f);
        Play_SoundEffect(5137, 1);

        Character_PlayExpression_Down_Queued("Role_57", 926, 925, 3f);
        ShowSubtitleMacro(57, 26203);
        // Down (926, 925) and the earlier Up (919, 918) close Role_57 with (918, 925).
        Character_PlayExpression_Macro("Role_57", 918, 925);
        CameraEnable("Camera_15");
        Sleep(0.05f);

        // Ids 257, 258 and 261 are left out here; their objects were moved and disabled earlier in
        // the scene.
        HideSceneObject(256, false);
        HideSceneObject(259, false);
        HideSceneObject(260, false);
        HideSceneObject(262, false);
        HideSceneObject(263, false);
        HideSceneObject(264, false);
        HideSceneObject(265, false);
        ShowFightList(1, 0, 0);
        WaitFightListClose();

        Fight(494);
        // Fight 494 runs once after the list closes. The hand-off then uses the same first
        // argument, 14001, as ME27007's PlayStory call.
        PlayStory(14001, "ME27009");
    }
}
//<Event end>
