/*
 * Plays the scene that ME17002 hands over to, again as one ordered list of M_StoryBase calls in
 * InitStories. It opens with four posed roles and several story objects, and cuts through cameras
 * that are moved or made to look at objects that are themselves moved. Role_5 and then Role_118 to
 * Role_120 are brought in by repeated teleports and moves. After subtitles 12069 to 12089 it
 * regroups the cast with items shown on three roles, opens the fight list and runs Fight(250). It
 * then chains to ME17004 with the same 7003 used to start this story.
 */
#region M_E17003
public class ME17003 : M_StoryBase
{
    #region InitStories
    protected override void InitStories()
    {
        this.ChangeAmbientLight(78, 87, 100);
        this.Story_Music(207, 207, 2, 2, 0f, 1.0f);

        // This follows the same order as ME17002's opening: a fade with 0 duration first, then the
        // setup, then CameraFadeTo(0, 1) once Camera_2's move has been started.
        this.CameraFadeTo(1, 0);
        this.CameraEnable("Camera_2");
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.StoryObject_Enable("Role_6");
        this.StoryObject_Enable("Role_454");
        this.StoryObject_Enable("Role_255");
        // C3T1 and C10T1 are enabled as story objects because Camera_3 and Camera_10 later look at
        // them as objects while they are moved to their p2 points.
        this.StoryObject_Enable("C3T1");
        this.StoryObject_Enable("C10T1");

        this.CharacterPlayAnimation("Role_1", 60);
        this.CharacterPlayAnimation("Role_2", 20);
        this.CharacterPlayAnimation("Role_3", 277);
        this.CharacterPlayAnimation("Role_4", 60);
        this.StoryObject_PlayAnim("Role_6", 3020);
        this.Character_PlayExpression_Macro("Role_1", 903, 904);
        this.Character_PlayExpression_Macro("Role_2", 903, 904);
        this.Character_PlayExpression_Macro("Role_3", 910, 913);
        this.Character_PlayExpression_Macro("Role_4", 934, 937);
        // Item 655 with "1007" is shown on Role_3 here and hidden later, when the music changes,
        // by a call that repeats the same three arguments.
        this.Character_Show_Item("Role_3", 655, "1007");

        this.MoveCamera("Camera_2", "C2p2", 8);
        this.CameraFadeTo(0, 1);
        this.Sleep(1);
        // The two sleeps add up to 5 after the fade back starts, before the 0.5 cross-fade to
        // Camera_3.
        this.Sleep(4);
        this.CameraCrossFade("Camera_2", "Camera_3", 0.5f);
        this.CameraStartToLookAtObject("Camera_3", "C3T1");
        // Camera_3 follows C3T1 while it moves to C3T1p2. Sleep(0.5) plus Sleep(3.5) give 4 before
        // the cross-fade to Camera_1.
        this.StoryObject_Move_PlayAnim("C3T1", "C3T1p2", 0, 0.15f);
        this.Sleep(0.5f);
        this.Character_PlayExpression_Up_Queued("Role_4", 902, 903);
        this.Sleep(3.5f);
        this.CameraCrossFade("Camera_3", "Camera_1", 0.5f);
        this.MoveCamera("Camera_1", "C1p2", 8);

        this.Sleep(4);
        this.EnableCharacter("Role_5");
        this.Character_PlayExpression_Macro("Role_5", 929, 949);
        this.CharacterPlayAnimation("Role_5", 1);

        // The loop 5029 starts just before the clamped animation 222 and is stopped after
        // Sleep(2), while Camera_4 is shown.
        this.Play_SoundEffect_Loop(5029);
        this.CharacterPlayAnimationClampForever("Role_5", 222);
        this.CameraEnable("Camera_4");
        this.Sleep(2);
        this.Stop_SoundEffect(5029);
        this.CameraEnable("Camera_5");
        this.MoveCamera("Camera_5", "C5p2", 8);
        this.Sleep(2);
        // After each teleport, Role_5 is set back to animation 1 before 222 is clamped again: here
        // at R5p2 and later at R5p3. At R5p4 it gets animation 1 just before the teleport instead.
        this.CharacterTeleport("Role_5", "R5p2");
        this.CharacterPlayAnimation("Role_5", 1);

        this.Play_SoundEffect_Loop(5029);
        this.CharacterPlayAnimationClampForever("Role_5", 222);
        this.CameraEnable("Camera_4-1");
        this.Stop_SoundEffect(5029);
        this.EnableCharacter("Role_118");
        this.EnableCharacter("Role_119");
        this.EnableCharacter("Role_120");
        this.Play_SoundEffect(5033, 1);
        this.CharacterPlayAnimation("Role_118", 608);
        this.CharacterPlayAnimation("Role_119", 608);
        this.CharacterPlayAnimation("Role_120", 608);
        // The three moves share 6, speed 1.5f and end animation 608; only their target points
        // differ.
        this.CharacterMove("Role_118", "R118p2", 6, 1.5f, 608);
        this.CharacterMove("Role_119", "R119p2", 6, 1.5f, 608);
        this.CharacterMove("Role_120", "R120p2", 6, 1.5f, 608);
        this.CameraEnable("Camera_4-1-2");
        this.MoveCamera("Camera_4-1-2", "C4-1-2p2", 8);
        this.Sleep(2);
        this.Story_Music_Off(0, 0);
        this.CameraEnable("Camera_6");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 278, 1);
        this.Story_Music_Off(1, 1.0f);
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 901);
        this.ShowSubtitleMacro(3, 12069);

        this.Play_SoundEffect(5108, 1);
        // Role_5 and the three roles are teleported to their p3 points in one step, and the three
        // are sent on to p4. The later WaitCharacterMove calls therefore name the p4 points.
        this.CharacterTeleport("Role_5", "R5p3");
        this.CharacterTeleport("Role_118", "R118p3");
        this.CharacterTeleport("Role_119", "R119p3");
        this.CharacterTeleport("Role_120", "R120p3");
        this.CharacterMove("Role_118", "R118p4", 6, 1.5f, 608);
        this.CharacterMove("Role_119", "R119p4", 6, 1.5f, 608);
        this.CharacterMove("Role_120", "R120p4", 6, 1.5f, 608);
        this.CharacterPlayAnimation("Role_5", 1);
        this.CharacterPlayAnimationClampForever("Role_5", 222);

        this.Story_Music(127, 220, 2, 2, 0f, 1.0f);
        this.Character_Hide_Item("Role_3", 655, "1007");
        this.CameraEnable("Camera_4-2-2");
        this.MoveCamera("Camera_4-2-2", "C4-2-2p2", 1);
        this.WaitCharacterMove("Role_118", "R118p4");
        // Role_118's queued animation comes right after its own wait, before Role_119 and Role_120
        // are waited on.
        this.Character_PlayAnimation_Queued_Macro("Role_118", 659, 608);
        this.WaitCharacterMove("Role_119", "R119p4");
        this.WaitCharacterMove("Role_120", "R120p4");
        this.Sleep(0.7f);
        this.CharacterPlayAnimation("Role_5", 1);
        this.CharacterTeleport("Role_5", "R5p4");
        this.CameraEnable("Camera_4-3");
        this.MoveCamera("Camera_4-3", "C4-3p2", 1);
        this.Play_SoundEffect(5030, 1);
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 361, 366);
        this.CharacterRotateToAngle("Role_5", 195, 0);
        this.CharacterPlayAnimationClampForever("Role_3", 360);
        this.CameraEnable("Camera_7");
        this.MoveCamera("Camera_7", "C7p2", 8);
        this.Sleep(1.5f);
        this.Character_PlayExpression_Up("Role_3", 918);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904);
        this.ShowSubtitleMacro(3, 12070);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_Look_Character("Role_4", "Role_3");
        this.Character_PlayExpression_Up_Queued("Role_2", 902, 901);
        this.Character_PlayExpression_Up_Queued("Role_4", 902, 901);
        this.CharacterPlayAnimationClampForever("Role_1", 61);
        this.CharacterPlayAnimationClampForever("Role_4", 61);
        this.Character_PlayExpression_Up_Queued("Role_1", 902, 901);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904);
        this.ShowSubtitleMacro(1, 12071);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_2", 0);
        this.Character_TurnHead("Role_4", 0);
        // The three roles are teleported to p5 and turned to face Role_5 before Camera_4-5 is
        // enabled, so the exchange between Role_5 and Role_118 opens with them already placed.
        this.CharacterTeleport("Role_118", "R118p5");
        this.CharacterTeleport("Role_119", "R119p5");
        this.CharacterTeleport("Role_120", "R120p5");
        this.CharacterRotateToCharacter("Role_118", "Role_5");
        this.CharacterRotateToCharacter("Role_119", "Role_5");
        this.CharacterRotateToCharacter("Role_120", "Role_5");
        this.CameraEnable("Camera_4-5");
        this.MoveCamera("Camera_4-5", "C4-5p2", 5);
        this.Character_PlayExpression_Down_Queued("Role_5", 950, 949);
        this.ShowSubtitleMacro(5, 12072);
        this.Character_PlayExpression_Down_Queued("Role_5", 950, 949);
        this.ShowSubtitleMacro(5, 12073);
        this.Character_PlayExpression_Macro("Role_5", 929, 949);
        // Role_118's three subtitles, 12074 to 12076, have no expression calls around them, unlike
        // the lines of the other roles.
        this.ShowSubtitleMacro(118, 12074);
        this.ShowSubtitleMacro(118, 12075);
        this.ShowSubtitleMacro(118, 12076);
        this.ShowSubtitleMacro(5, 12077);
        // Between disabling Role_454 and enabling Camera_8, the four roles and Role_6 are
        // teleported to their p2 points. Each role is given animation 32 and a head turn of 2.
        this.StoryObject_Disable("Role_454");
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_2", "R2p2");
        this.CharacterTeleport("Role_3", "R3p2");
        this.CharacterTeleport("Role_4", "R4p2");
        this.StoryObject_Teleport("Role_6", "R6p2");
        this.CharacterPlayAnimation("Role_1", 32);
        this.CharacterPlayAnimation("Role_2", 32);
        this.CharacterPlayAnimation("Role_3", 32);
        this.CharacterRotateToAngle("Role_3", 240, 0);
        this.CharacterPlayAnimation("Role_4", 32);
        this.StoryObject_PlayAnim("Role_6", 1);
        this.Character_TurnHead("Role_1", 2);
        this.Character_TurnHead("Role_2", 2);
        this.Character_TurnHead("Role_3", 2);
        this.Character_TurnHead("Role_4", 2);
        this.Character_PlayExpression_Macro("Role_1", 918, 904);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayExpression_Macro("Role_3", 918, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 8);
        this.Character_PlayExpression_Up("Role_1", 942);
        this.Character_PlayExpression_Down_Queued("Role_1", 944, 922, 1f);
        this.ShowSubtitleMacro(1, 12078);
        this.Character_PlayExpression_Up("Role_1", 918);
        this.ShowSubtitleMacro(1, 12079);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_PlayExpression_Down("Role_2", 944);
        this.Character_PlayExpression_Down("Role_3", 944);
        this.Character_PlayExpression_Down("Role_4", 944);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922);
        this.ShowSubtitleMacro(1, 12080);
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayExpression_Macro("Role_3", 918, 904);
        this.Character_PlayExpression_Macro("Role_4", 918, 904);
        this.Play_SoundEffect(5107, 1);
        this.Character_TurnHead("Role_1", 0);
        // The move to R1p2-1 is awaited and held for 0.5, and then Role_1 is teleported on to
        // R1p3.
        this.CharacterMove("Role_1", "R1p2-1", 6, 1.5f, 727);
        this.WaitCharacterMove("Role_1", "R1p2-1");
        this.Sleep(0.5f);
        this.CharacterTeleport("Role_1", "R1p3");
        this.CameraEnable("Camera_9");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 40, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 40, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 40, 2);
        this.Character_PlayExpression_Down_Queued("Role_3", 945, 944);
        this.ShowSubtitleMacro(3, 12081);
        this.Character_PlayExpression_Macro("Role_3", 918, 904);
        this.Character_PlayExpression_Down_Queued("Role_2", 923, 922);
        this.ShowSubtitleMacro(2, 12082);
        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_PlayExpression_Macro("Role_1", 924, 925);
        this.Character_PlayExpression_Macro("Role_2", 918, 922);
        this.Character_PlayExpression_Macro("Role_3", 918, 922);
        this.Character_PlayExpression_Macro("Role_4", 918, 922);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        // Role_2 gets item 33 on both "wpa" and "wpb", Role_3 gets 53 on "wpb", and Role_1 gets 13
        // on "wpa". Unlike item 655, none of these is hidden within this scene.
        this.Character_Show_Item("Role_2", 33, "wpa");
        this.Character_Show_Item("Role_2", 33, "wpb");
        this.Character_Show_Item("Role_3", 53, "wpb");
        this.Character_Show_Item("Role_1", 13, "wpa");
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.CharacterPlayAnimation("Role_1", 1);
        this.Play_SoundEffect(5032, 1);
        this.CharacterPlayAnimationClampForever("Role_1", 512);
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtObject("Camera_10", "C10T1");
        this.Sleep(1.0f);
        // Camera_10 starts looking at C10T1 one unit before the object moves and before its own
        // MoveCamera begins. Wait_Camera_Stop below sits between Role_1's two subtitles.
        this.StoryObject_Move_PlayAnim("C10T1", "C10T1p2", 0, 1.0f);
        this.MoveCamera("Camera_10", "C10p2-1", 3);
        this.Character_PlayExpression_Down_Queued("Role_1", 926, 925);
        this.ShowSubtitleMacro(1, 12083);
        this.Wait_Camera_Stop("Camera_10");
        this.Character_PlayExpression_Down_Queued("Role_1", 926, 925);
        this.ShowSubtitleMacro(1, 12084);
        this.Character_PlayExpression_Macro("Role_1", 924, 925);
        // Role_6 was enabled as a story object, so it uses the StoryObject form of the queued
        // animation. Its subtitle still passes its number, 6, as the speaker.
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        this.ShowSubtitleMacro(6, 12085);
        this.CharacterTeleport("Role_1", "R1p4");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        this.Character_Look_Character("Role_118", "Role_1");
        this.CameraEnable("Camera_11");
        this.MoveCamera("Camera_11", "C11p2", 5);
        this.ShowSubtitleMacro(118, 12086);
        this.Character_PlayExpression_Down_Queued("Role_1", 933, 932);
        this.ShowSubtitleMacro(1, 12087);
        this.Character_PlayExpression_Down_Queued("Role_1", 933, 932);
        this.ShowSubtitleMacro(1, 12088);
        this.Character_PlayExpression_Macro("Role_1", 924, 932);
        this.CharacterTeleport("Role_2", "R2p3-1");
        this.CharacterTeleport("Role_3", "R3p3-1");
        this.CharacterTeleport("Role_4", "R4p3-1");
        this.CameraEnable("Camera_13");
        // The three moves end on 108, the same value Role_1's queued animation just ended on.
        this.CharacterMove("Role_2", "R2p3-2", 6, 1f, 108);
        this.CharacterMove("Role_3", "R3p3-2", 6, 1f, 108);
        this.CharacterMove("Role_4", "R4p3-2", 6, 1f, 108);
        this.Character_PlayExpression_Down_Queued("Role_3", 923, 922);
        this.ShowSubtitleMacro(3, 12089);
        this.Character_PlayExpression_Macro("Role_3", 918, 922);
        // The fight list is shown and waited on before Fight(250), and PlayStory comes after the
        // fight, so ME17004 follows it.
        this.ShowFightList(1, 0, 0);
        this.WaitFightListClose();
        this.Fight(250);
        // 7003 is the same first argument ME17002 used to start this story, and "ME17004" names
        // the next story class in the chain.
        this.PlayStory(7003, "ME17004");
    }
    #endregion

}
#endregion
