/// <summary>
/// Plays the cutscene that ME14005 passes to through PlayStory, again as one ordered call list in
/// InitStories. It opens with the same ambient light, music id and enabled actors as ME14005 and
/// shows Role_1's item 13 again. The dialogue then cuts between thirteen cameras, Camera_1 to
/// Camera_13, each enabled and then moved or rotated. Role_6 is repositioned only by teleports
/// placed before camera cuts. Item 13 is shown and hidden twice, effect 1608 on Role_2 is created
/// and later destroyed with the same arguments, and the scene ends with a fade and BackToExplore.
/// </summary>
public class ME14006 : M_StoryBase
{
    public ME14006() : base()
    {
    }

    protected override void InitStories()
    {
        // The opening follows ME14005's order: ambient light 48, 63, 85 and CameraFadeTo(1, 0)
        // come before the actors are enabled. The fade back with CameraFadeTo(0, 1) waits until
        // poses and gazes are set.
        ChangeAmbientLight(48, 63, 85);
        Story_Music(189, 100, 2, 0, 0, 1);
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_2");
        // These starting animations continue from the end of ME14005. There, Role_1's last queued
        // animation went 107→108 and Role_6 last played 3012.
        Character_Show_Item("Role_1", 13, "wpa");
        CharacterPlayAnimation("Role_1", 108);
        CharacterPlayAnimation("Role_2", 108);
        StoryObject_PlayAnim("Role_6", 3012);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        // Role_1 and Role_2 are set to look at each other before the fade in, so the first visible
        // frame already has them facing.
        Character_Look_Character("Role_1", "Role_2");
        Character_Look_Character("Role_2", "Role_1");
        MoveCamera("Camera_1", "C1p2", 5);
        CameraFadeTo(0, 1);
        Sleep(1);
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 109, 1);
        
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 15);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);
        ShowSubtitleMacro(-2, 6237);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        Story_Music(40, 40, 2, 2, 0, 1);
        ShowSubtitleMacro(-2, 6238);
        
        Character_PlayExpression_Macro("Role_2", 901, 913);
        // Each Role_6 teleport is placed just before a CameraEnable, so the jump falls on a cut
        // instead of happening in view.
        StoryObject_Teleport("Role_6", "R6p1-2");
        CameraEnable("Camera_3");
        // The look-at target C3T1 is set before MoveCamera starts the 15-long move, so the target
        // is in place for the whole move.
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 15);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 6239);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        StoryObject_Teleport("Role_6", "R6p1-3");
        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 15);
        Character_PlayExpression_Up_Queued("Role_2", 908, 907, 2);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 10, 11, -2, 6240);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        CameraEnable("Camera_5");
        // Camera_5 uses larger rotation values (140 over 10) than the other rotate calls here,
        // which use 10, -10, 0.5 and -0.5.
        CameraRotateAroundReferencePoint("Camera_5", "C5T1", 140, 10);
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 109, 1, 1, 6241);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 107, 108, 1, 6242);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_TurnHead("Role_2", 0);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        // Role_2's move is not waited on until Camera_6 is enabled and moving. Only after it
        // arrives is Role_2 rotated toward Role_1 and set to look at it.
        CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
        Sleep(1);
        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 8);
        WaitCharacterMove("Role_2", "R2p2");
        CharacterRotateToCharacter("Role_2", "Role_1", 0);
        Character_Look_Character("Role_2", "Role_1");
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);	
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 52, 53, -2, 6243);
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3);	
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 54, 1, -2, 6244);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        
        StoryObject_Teleport("Role_6", "R6p1-4");
        CameraEnable("Camera_7");
        CameraRotateAroundReferencePoint("Camera_7", "C7T1",  -10, -0.5f);
        Play_SoundEffect(6539, 1);    
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 2);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 109, 1, 1, 6245);
        Character_Hide_Item("Role_1", 13, "wpa");
        
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 58, 1, 1, 6246);
        
        Character_PlayExpression_Macro("Role_1", 918, 922);
        
        
        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 8);
        Character_PlayExpression_Up_Queued("Role_2", 911, 907, 3);
        Character_PlayExpression_Down_Queued("Role_2", 915, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 110, 1, -2, 6247);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 73, 74, -2, 6248);
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	        
        ShowSubtitleMacro(-2, 6249);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
        // Effect 1608 is attached to Role_2 here and removed by DestroyEffect_Character with the
        // same id and empty string. Any change to one call must be made to the other.
        CreateEffect_Character("Role_2", 1608, string.Empty);
        CameraEnable("Camera_9");
        // The 0.05 move time on Camera_9 is close to instant, and Scene_Sound 190 starts on the
        // same cut.
        MoveCamera("Camera_9", "C9p2", 0.05f);
        Scene_Sound(190, 0, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        Character_Show_Item("Role_1", 13, "wpa");
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 107, 108, 1, 6250);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        StoryObject_Teleport("Role_6", "R6p1-3");
        CameraEnable("Camera_10");
        CameraRotateAroundReferencePoint("Camera_10", "C10T1", -10, -0.5f);
        Character_PlayExpression_Up("Role_2", 903);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        
        ShowSubtitleMacro(-2, 6251);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        
        ShowSubtitleMacro(-2, 6252);
        Character_Look_Character("Role_2", "Role_1");
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 3);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	        
        ShowSubtitleMacro(-2, 6253);
        Character_PlayExpression_Macro("Role_2", 901, 913);
        StoryObject_Teleport("Role_6", "R6p2");
        CameraEnable("Camera_11");
        CameraRotateAroundReferencePoint("Camera_11", "C11T1", 10, 0.5f);
        // The half-second sleep, the sound and Role_6's head turn come before Role_1's expression.
        // A further one-second sleep lets that expression show before subtitle 6254.
        Sleep (0.5f);
        Play_SoundEffect(6539, 1);    
        StoryObject_TurnHead("Role_6", 4, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_1", 952, 901, 2);
        Sleep(1);
        ShowSubtitleMacro(1, 6254);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        StoryObject_Look_Character("Role_6", "Role_2");
        Character_Look_Character("Role_1", "Role_2");
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 6255);
        Character_PlayExpression_Macro("Role_1", 918, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        Character_Hide_Item("Role_1", 13, "wpa");
        
        // After the effect is removed, Role_2 is set back to animation 1 before the Camera_12 cut.
        DestroyEffect_Character("Role_2", 1608, string.Empty);
        CharacterPlayAnimation("Role_2", 1);
        CameraEnable("Camera_12");
        MoveCamera("Camera_12", "C12p2", 8);
        // As with the same pair later on, the Up and Down expressions with count 1 are followed by
        // a one-second sleep, so they play before the next queued line starts.
        Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1);
        Character_PlayExpression_Down_Queued("Role_2", 954, 913, 1);
        Sleep(1);
        
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 69, 1, -2, 6256);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        ShowSubtitleMacro(-2, 6257);
         
        Character_PlayExpression_Up_Queued("Role_2", 911, 907, 3);
        Character_PlayExpression_Down_Queued("Role_2", 915, 913, 3);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 104, 105, -2, 6258);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        Character_PlayAnimation_Queued_Macro("Role_2", 106, 1);
        StoryObject_Teleport("Role_6", "R6p1-2");
        CameraEnable("Camera_13");
        MoveCamera("Camera_13", "C13p2", 8);        
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3);	
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 6259);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        
        Character_PlayExpression_Up_Queued("Role_2", 908, 907, 1);
        Character_PlayExpression_Down_Queued("Role_2", 954, 913, 1);
        Sleep(1);
        
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3);	
        ShowSubtitleMacro(-2, 6260);
        Character_PlayExpression_Macro("Role_2", 907, 913);
        Character_TurnHead("Role_2", 0);
        // This move to R2p3 is never waited on. Both one-second sleeps and the one-second fade to
        // 1 run while Role_2 is walking.
        CharacterMove("Role_2", "R2p3", 5, 0.5f);
        Sleep(1);
        CameraFadeTo(1, 1);
        Sleep(1);
        
        // BackToExplore is the last call, made after the screen has faded, and ends the script
        // without handing over to another story.
        BackToExplore(-6, 30, 60, 180);

    }
}
