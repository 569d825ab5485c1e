/*
 * Plays one cutscene as a single fixed sequence of calls inside InitStories. It first sets the
 * light and music, faded the camera out, and brings in five characters plus one story object
 * (Role_6) before walking them to their marks. It then plays the dialogue beats in order, each a
 * mix of camera switches, animations, expressions and a subtitle id that counts up from 20001 to
 * 20026. Three more characters (Role_115 to Role_117) are enabled after a mid-scene cut and walked
 * in one at a time. The scene ends by opening a fight list, waiting for it to close, starting
 * fight 369 and handing on to the story named ME24002.
 */
using GameScriptPlugin;

/// <summary>
/// Overrides only InitStories and keeps no fields, so the order of the calls below is the whole
/// script.
/// </summary>
public class ME24001 : M_StoryBase
{
    /// <summary>
    /// There are no branches or loops, so steps run exactly as written; explicit pauses come only
    /// from Sleep, the Wait_ calls and CharacterMoveAndWait.
    /// </summary>
    protected override void InitStories()
    {
        this.ChangeAmbientLight(74, 97, 130); //地圖主燈光顏色設定 
        // Runs before any camera or character is enabled, so the setup below happens out of view
        // until the matching CameraFadeTo(0, 1) after the walks start.
        this.CameraFadeTo(1, 0); //畫面淡出(漸黑)
        this.Story_Music(156, 156, 2, 0, 0, 1); //曲目設定(fighting，進入區域音樂1秒漸強)
        this.CameraEnable("Camera_1");

        // Role_1 to Role_5 go through the Character helpers, while Role_6 is a story object and
        // uses the StoryObject_ helpers everywhere in this script.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");

        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.CharacterPlayAnimation("Role_5", 1);
        this.StoryObject_PlayAnim("Role_6", 1);

        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_PlayExpression_Macro("Role_5", 901, 904);

        // These walks are started without waiting, so all five roles and Role_6 move together
        // while Camera_1 glides to C1p2; nothing waits for Role_1 to Role_5 to arrive, and the
        // later teleports to the R*p2-1 marks fix where they end up.
        this.CharacterMove("Role_1", "R1p2", 6, 1, 1); //角色走到指定路徑(走路)
        this.CharacterMove("Role_2", "R2p2", 6, 1, 1); //角色走到指定路徑(走路)
        this.CharacterMove("Role_3", "R3p2", 6, 1, 1); //角色走到指定路徑(走路)
        this.CharacterMove("Role_4", "R4p2", 6, 1, 1); //角色走到指定路徑(走路)
        this.CharacterMove("Role_5", "R5p2", 6, 1, 1); //角色走到指定路徑(走路)
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 3);

        this.MoveCamera("Camera_1", "C1p2", 15);
        // Fades back in while the walks and the camera move are already running.
        this.CameraFadeTo(0, 1);
        this.Sleep(1);
        // Holds until Role_6 reaches R6p2, so its second leg to R6p2-1 starts only after the first
        // one ends.
        this.Wait_StoryObject_Move("Role_6", "R6p2");
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2-1", 1, 3);
        // The shot switches during Role_6's second leg, and the next wait keeps the first line
        // from starting before Role_6 arrives.
        this.CameraEnable("Camera_1-1");
        this.Wait_StoryObject_Move("Role_6", "R6p2-1");
        // s3
        this.Play_SoundEffect(6539, 2);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
        // Each ShowSubtitleMacro's first argument matches the number of the role being animated
        // around it (6 here, later 1, 2, 4, 5, 115 and 117), and its second argument rises by one
        // per line.
        this.ShowSubtitleMacro(6, 20001);
        this.StoryObject_PlayAnim("Role_6", 3010);
        this.Sleep(0.5f);
        this.Play_SoundEffect(6552, 1);
        // Animation 1 is set again on all five, the same id they started with, right before they
        // are teleported to the R*p2-1 marks.
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.CharacterPlayAnimation("Role_5", 1);

        this.CharacterTeleport("Role_1", "R1p2-1"); //角色移動到指定位置
        this.CharacterTeleport("Role_2", "R2p2-1"); //角色移動到指定位置
        this.CharacterTeleport("Role_3", "R3p2-1"); //角色移動到指定位置
        this.CharacterTeleport("Role_4", "R4p2-1"); //角色移動到指定位置
        this.CharacterTeleport("Role_5", "R5p2-1"); //角色移動到指定位置
        // s4
        this.Character_Look_StoryObject("Role_1", "Role_6"); //角色看著物件
        this.Character_Look_Character("Role_2", "Role_1"); //角色看著角色
        this.Character_Look_StoryObject("Role_3", "Role_6"); //角色看著物件
        this.Character_Look_Character("Role_4", "Role_1"); //角色看著角色
        this.Character_Look_StoryObject("Role_5", "Role_6"); //角色看著物件

        // Each of Role_1's lines repeats one pattern: the expression macro with 918 and 922, a
        // queued animation, a queued down expression 923 with 922 and a float duration, then the
        // subtitle; the next line opens with the same 918, 922 call.
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.CameraEnable("Camera_1-2");
        this.MoveCamera("Camera_1-2", "C1-2p2", 10);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 88, 89);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
        this.ShowSubtitleMacro(1, 20002);

        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 90, 1);
        this.Character_Look_Character("Role_3", "Role_1"); //角色看著角色
        this.Character_Look_Character("Role_5", "Role_1"); //角色看著角色
        // Role_1 alternates head values 3 and 4 between its lines; the two-argument form with 0 is
        // used later on all five roles at once before the cut.
        this.Character_TurnHead("Role_1", 3, 1, 4);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        this.ShowSubtitleMacro(1, 20003);

        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        // Role_2 to Role_5 react together; Role_3 to Role_5 also get a queued down expression 944
        // with 904, while Role_2 gets only the up one.
        this.Character_PlayExpression_Up_Queued("Role_2", 902, 922, 1f);
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 922, 2f);
        this.Character_PlayExpression_Up_Queued("Role_4", 902, 922, 2f);
        this.Character_PlayExpression_Up_Queued("Role_5", 902, 922, 2f);
        this.Character_PlayExpression_Down_Queued("Role_3", 944, 904, 2f);
        this.Character_PlayExpression_Down_Queued("Role_4", 944, 904, 2f);
        this.Character_PlayExpression_Down_Queued("Role_5", 944, 904, 2f);
        this.Character_TurnHead("Role_1", 4, 1, 4);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        this.ShowSubtitleMacro(1, 20004);

        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        // Role_6's only spoken line here is wrapped in a queued animation pair, 3011 then 3012,
        // and 3012 is played again on Role_6 at the cut.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        this.ShowSubtitleMacro(6, 20005);

        this.Character_PlayExpression_Macro("Role_3", 918, 904);
        this.Character_PlayExpression_Macro("Role_4", 918, 904);
        this.Character_PlayExpression_Macro("Role_5", 918, 904);
        // Role_3 and Role_5 take value 3 while Role_4 takes 4, then all three swap after Sleep(1);
        // the second Sleep(1) gives the swapped pose the same hold before Role_2's shot.
        this.Character_TurnHead("Role_3", 3, 1, 4);
        this.Character_TurnHead("Role_4", 4, 1, 4);
        this.Character_TurnHead("Role_5", 3, 1, 4);
        this.Sleep(1);
        this.Character_TurnHead("Role_3", 4, 1, 4);
        this.Character_TurnHead("Role_4", 3, 1, 4);
        this.Character_TurnHead("Role_5", 4, 1, 4);
        this.Sleep(1);

        // Role_2 is turned to 340 before Camera_1-3 is enabled, so the new shot opens on the
        // turned pose.
        this.CharacterRotateToAngle("Role_2", 340, 0);
        this.CameraEnable("Camera_1-3");
        this.MoveCamera("Camera_1-3", "C1-3p2", 15);
        this.Character_PlayExpression_Macro("Role_2", 919, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
        this.Character_TurnHead("Role_2", 2, 0.4f, 4);
        this.Sleep(1);
        this.ShowSubtitleMacro(2, 20006);
        this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
        this.ShowSubtitleMacro(2, 20007);

        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_TurnHead("Role_2", 0, 0.4f, 4);
        this.Character_PlayExpression_Up_Queued("Role_2", 902, 922, 1f);
        // Role_2's second queued animation ends on 2, the same id it is set to at the cut.
        this.Character_PlayAnimation_Queued_Macro("Role_2", 93, 2);
        this.Character_PlayExpression_Down_Queued("Role_2", 933, 932, 3f);
        // s5
        this.ShowSubtitleMacro(2, 20008);
        this.Character_PlayExpression_Macro("Role_2", 918, 932);

        // Only the track changes, from 156 to 46, with the other arguments kept; it comes right
        // before every role is reset and teleported.
        this.Story_Music(46, 46, 2, 0, 0, 1); //曲目設定(fighting，進入區域音樂1秒漸強)

        // Heads, animations and expressions are all set again before the teleports so no pose from
        // the earlier shots carries over to the R*p3 marks.
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_2", 0);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_4", 0);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterPlayAnimation("Role_2", 2);
        this.CharacterPlayAnimation("Role_4", 2);
        this.CharacterPlayAnimation("Role_3", 14);
        this.StoryObject_PlayAnim("Role_6", 3012);

        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_PlayExpression_Macro("Role_3", 918, 904);
        this.Character_PlayExpression_Macro("Role_4", 921, 904);
        this.Character_PlayExpression_Macro("Role_5", 918, 904);

        this.CharacterTeleport("Role_1", "R1p3"); //角色移動到指定位置
        this.CharacterTeleport("Role_2", "R2p3"); //角色移動到指定位置
        this.CharacterTeleport("Role_3", "R3p3"); //角色移動到指定位置
        this.CharacterTeleport("Role_4", "R4p3"); //角色移動到指定位置
        this.CharacterTeleport("Role_5", "R5p3"); //角色移動到指定位置
        this.StoryObject_Teleport("Role_6", "R6p3");
        // s6
        this.EnableCharacter("Role_115");
        this.EnableCharacter("Role_116");
        this.EnableCharacter("Role_117");
        
        this.CharacterPlayAnimation("Role_115", 1);
        this.CharacterPlayAnimation("Role_116", 1);
        this.CharacterPlayAnimation("Role_117", 1);
        
        this.CameraEnable("Camera_3");
        // Each walk waits for arrival before the next camera is enabled, giving one shot per
        // arrival; once all three are in, Role_116 is moved from R116p2 to R116p3.
        this.CharacterMoveAndWait("Role_115", "R115p2", 5, 1);
        this.CameraEnable("Camera_4");
        this.CharacterMoveAndWait("Role_116", "R116p2", 5, 1);
        this.CameraEnable("Camera_5");
        this.CharacterMoveAndWait("Role_117", "R117p2", 5, 1);
        this.CharacterTeleport("Role_116", "R116p3");

        this.CameraEnable("Camera_6");
        // Camera_6 is given its look-at point C6T1 before it moves to C6p2; Camera_10 and
        // Camera_11 follow the same look-then-move order.
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 10);
        this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        this.ShowSubtitleMacro(1, 20009);
        // The sound is placed between Role_1's two lines, together with queued animation 58.
        this.Play_SoundEffect(6502, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
        
        // s7
        this.ShowSubtitleMacro(1, 20010);
        this.Character_PlayExpression_Macro("Role_1", 918, 925);

        this.CameraEnable("Camera_7");
        this.Character_PlayAnimation_Queued_Macro("Role_117", 91, 92);
        this.ShowSubtitleMacro(117, 20011);
        
        // s8
        this.ShowSubtitleMacro(117, 20012);
        this.Character_PlayAnimation_Queued_Macro("Role_117", 93, 1);
        // Role_4 is turned to 100 and made to look at Role_5 before Camera_8 opens on Role_5's
        // lines.
        this.CharacterRotateToAngle("Role_4", 100, 0);
        this.Character_Look_Character("Role_4", "Role_5");

        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 15);
        // The up and down queued expressions and Sleep(1) all come before animation 69, so Role_5
        // reacts before it speaks.
        this.Character_PlayExpression_Up_Queued("Role_5", 903, 901, 2f);
        this.Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1f);
        this.Sleep(1);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 69, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
       
        // s9
        this.ShowSubtitleMacro(5, 20013);
        this.Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
        this.ShowSubtitleMacro(5, 20014);
        this.Character_PlayExpression_Macro("Role_5", 901, 913);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 73, 74);
        this.Character_TurnHead("Role_5", 3, 0.4f, 4);
        // Only Role_5 uses the non-queued Character_PlayExpression_Up and _Down forms, mixed here
        // with the queued ones.
        this.Character_PlayExpression_Up("Role_5", 952);
        this.Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        this.ShowSubtitleMacro(5, 20015);
        this.Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        this.Character_PlayExpression_Down("Role_5", 932);
        this.Character_TurnHead("Role_5", 0, 0.4f, 4);
        // s10
        this.Sleep(1);
        this.CameraEnable("Camera_9");

        this.Character_PlayAnimation_Queued_Macro("Role_115", 16, 17);
        this.ShowSubtitleMacro(115, 20016);
        this.ShowSubtitleMacro(115, 20017);
        this.Character_PlayAnimation_Queued_Macro("Role_115", 18, 1);
        this.ShowSubtitleMacro(115, 20018);
        // Role_6 turns toward Role_115 after its three lines; Role_4's head is reset and it is
        // teleported to R4p4, where it stays until it is sent back to R4p3 after Role_1's lines.
        this.StoryObject_RotateTo_Character("Role_6", "Role_115", 0);
        this.Character_TurnHead("Role_4", 0);
        this.CharacterTeleport("Role_4", "R4p4");

        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 15);
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 20019);
        // s11
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Play_SoundEffect(6539, 1);
        // Role_6 looks at Role_4 during Role_4's lines, and its head is set back to 0 once Role_4
        // has finished.
        this.StoryObject_Look_Character("Role_6", "Role_4");
        this.Character_TurnHead("Role_1", 4, 1, 4);
        this.Sleep(1);
        
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_PlayExpression_Up_Queued("Role_4", 935, 934, 2f);
        this.Character_PlayExpression_Down_Queued("Role_4", 955, 904, 1f);
        this.Sleep(1);
        // The same 955, 904 call is issued twice with a Sleep(1) after each, so that expression
        // plays two times in a row.
        this.Character_PlayExpression_Down_Queued("Role_4", 955, 904, 1f);
        this.Sleep(1);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        this.ShowSubtitleMacro(4, 20020);
        this.Character_TurnHead("Role_4", 2, 0.4f, 4);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        this.ShowSubtitleMacro(4, 20021);
        this.Character_PlayExpression_Macro("Role_4", 934, 904);
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 918, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 954, 922, 1f);
        this.Sleep(1);
        this.StoryObject_TurnHead("Role_6", 0);
        // Role_1 faces Role_115 for its last three lines, and sound 6500 is played between the
        // second and third of them.
        this.Character_Look_Character("Role_1", "Role_115");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        this.ShowSubtitleMacro(1, 20022);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        this.ShowSubtitleMacro(1, 20023);
        this.Play_SoundEffect(6500, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
        this.ShowSubtitleMacro(1, 20024);
        this.Character_PlayExpression_Macro("Role_1", 918, 922);

        // Role_4 is sent back from R4p4 to R4p3, the mark the cut gave it, before the last wide
        // shot on Camera_11.
        this.CharacterTeleport("Role_4", "R4p3");

        this.CameraEnable("Camera_11");
        this.CameraStartToLookAtPoint("Camera_11", "C11T1");
        this.MoveCamera("Camera_11", "C11p2", 15);
        this.ShowSubtitleMacro(115, 20025);
        // s12
        this.Character_PlayAnimation_Queued_Macro("Role_5", 75, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        // Role_115, Role_116 and Role_117 all get the same queued pair 107 then 108 right before
        // Role_115's last line.
        this.Character_PlayAnimation_Queued_Macro("Role_115", 107, 108);
        this.Character_PlayAnimation_Queued_Macro("Role_116", 107, 108);
        this.Character_PlayAnimation_Queued_Macro("Role_117", 107, 108);
        this.ShowSubtitleMacro(115, 20026);
        // The fight list must close before Fight(369) is called, and PlayStory runs only after
        // Fight returns, so the next story ME24002 always follows the fight.
        this.ShowFightList( 0, 0, 0 );
        this.WaitFightListClose();
        this.Fight(369);
        this.PlayStory(8002, "ME24002");
    }
}
