/// <summary>
/// Plays one cutscene as a single ordered list of calls to inherited M_StoryBase helpers, issued
/// from the InitStories override. It sets the light, cameras and the three actors Role_1, Role_2
/// and Role_6, then runs their moves, animations, expressions, sound effects, music and subtitle
/// lines in sequence. Each move started with CharacterMove or StoryObject_Move_PlayAnim is later
/// matched by a wait on the same actor and target point, so the calls placed in between run while
/// the actor travels. The scene ends with a fight list, Fight(12), and a hand-over to the ME14006
/// script.
/// </summary>
public class ME14005 : M_StoryBase
{

    public ME14005() : base()
    {

    }

    protected override void InitStories()
    {
        
        // CameraFadeTo(1, 0) comes before any actor is enabled or posed. The matching
        // CameraFadeTo(0, 1) is called only after the first poses, expressions and moves have been
        // issued.
        ChangeAmbientLight(48, 63, 85);
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_2");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        // Role_1's move is started here but not waited on until after Role_6, the camera and
        // Role_2 have also been set going, so all of them overlap.
        CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p2", 3007, 1);
        MoveCamera("Camera_1", "C1p2", 5);
        CameraFadeTo(0, 1);
        Sleep(1);
        Sleep(1);
        CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
        Story_Music(189, 100, 2, 2, 0, 1);
        // Both earlier moves are waited on before Role_6 plays 3007 and the camera cross-fades, so
        // the cut comes after each actor reaches its point.
        WaitCharacterMove("Role_1", "R1p2");
        Wait_StoryObject_Move("Role_6", "R6p2");
        StoryObject_PlayAnim("Role_6", 3007);
        Sleep(0.8f);
        CameraCrossFade("Camera_1", "Camera_1-1", 0.5f);
        MoveCamera("Camera_1-1", "C1-1p2", 5);
        Play_SoundEffect(5095, 1);
        WaitCharacterMove("Role_2", "R2p2");
        Character_PlayExpression_Macro("Role_2", 903, 904);
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 91, 92);
        CameraEnable("Camera_2");
        CameraRotateAroundReferencePoint("Camera_2", "C2T1", 30, 0.5f);
        // Queued Up and Down expressions are set just before a subtitle so they go with that line.
        // Afterwards a plain Character_PlayExpression_Macro restores the speaker's resting pair,
        // here 901/904.
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);        		
        ShowSubtitleMacro(1, 6226);
        Story_Music(167, 167, 2, 0, 0, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6227);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Play_SoundEffect(6539, 1);
        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3004, 1);
        Character_TurnHead("Role_1", 4, 1, 3);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 6228);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Play_SoundEffect(6500, 1);
        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3017, 1);
        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 6229);
        Play_SoundEffect(6505, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 102, 1, 1, 6230);
        
        // Role_6 and Role_1 are turned toward other characters before the next line, and Role_6
        // then plays 3011 followed by 3012.
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 6231);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        StoryObject_TurnHead("Role_6", 0, 0.4f, 4);
        Character_Look_Character("Role_1", "Role_2");
        Play_SoundEffect(6500, 1);
        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3011, 3012);
        Character_TurnHead("Role_1", 0);
        // Role_1 and Role_6 start moving to R1p3 and R6p3 together with the Camera_3 move. Role_1
        // is waited on first so its queued animation 16→17 can start while Role_6 is still
        // travelling.
        CharacterMove("Role_1", "R1p3", 6, 1, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p3", 3012, 1);
        CameraEnable("Camera_3");		
        MoveCamera("Camera_3", "C3p2", 8);
        WaitCharacterMove("Role_1", "R1p3");
        Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
        Wait_StoryObject_Move("Role_6", "R6p3");
        StoryObject_PlayAnim("Role_6", 3012);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 6232);
        Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 6233);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        // Both actors are teleported to their p4 points just before Camera_4 is enabled, so the
        // jump falls on the cut.
        StoryObject_Teleport("Role_6", "R6p4");
        CharacterTeleport("Role_1", "R1p4");
        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 5);
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3);
        Character_TurnHead("Role_2", 4);	
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 93, 1);        
        ShowSubtitleMacro(-2, 6234);
        Character_TurnHead("Role_2", 0);
        CharacterTeleport("Role_2", "R2p3");
        CameraEnable("Camera_5");
        MoveCamera("Camera_5", "C5p2", 3);
        Play_SoundEffect(5096, 1);
        // CharacterMoveAndWait combines the move and the wait, so camera move C5p3 starts only
        // after Role_2 reaches R2p4.
        CharacterMoveAndWait("Role_2", "R2p4", 5, 0.5f);
        MoveCamera("Camera_5", "C5p3", 3);		
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 73, 74);
        Character_PlayExpression_Macro("Role_2", 907, 932);
        Sleep(1);
        // ME14006 calls this same Character_Show_Item at its start, so item 13 on slot "wpa" is
        // still shown across the hand-over.
        Character_Show_Item("Role_1", 13, "wpa");
        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 8);		
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        ShowSubtitleMacro(1, 6235);
        Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 6236);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        CameraEnable("Camera_7");
        // A move time of 0.05 is far shorter than the 0.5 sleep that follows it.
        MoveCamera("Camera_7", "C7p2", 0.05f);
        Sleep(0.5f);
        
        // WaitFightListClose sits between ShowFightList and Fight(12), so the fight starts only
        // after the list is closed. PlayStory then names ME14006 as the next script, with 1003 as
        // its first argument.
        ShowFightList(0, 0, 0);	
        WaitFightListClose();
        Fight(12);
        PlayStory(1003,"ME14006" );
        
    }
    

}
