//船上连接战斗后，打醒泰妮亚的对话
public class ME11009 : M_StoryBase
{
    public ME11009()
    {

    }

    protected override void InitStories()
    {
        // Darker ambient values, 63, 82, 110 against 85, 112, 150 in the two scenes before;
        // ME11010 and ME11011 use the same values.
        ChangeAmbientLight(63, 82, 110);
        Story_Music_Off(1, 0.0f);

        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1-1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        CharacterPlayAnimation("Role_1", 1);
        StoryObject_PlayAnim("Role_6", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        StoryObject_Enable("Role_251");
        StoryObject_Enable("Role_402");
        StoryObject_Enable("Role_403");
        StoryObject_Enable("Role_404");
        StoryObject_PlayAnim("Role_251", 2009);
        StoryObject_PlayAnim("Role_403", 2001);
        StoryObject_PlayAnim("Role_404", 2009);

        MoveCamera("Camera_1-1", "C1-1p2", 5.0f);
        CameraFadeTo(0.0f, 1.0f);
        Sleep(1.0f);

        // After the 1.0-second fade-in, Sleep(2.0f) holds the first shot for two more seconds.
        Sleep(2.0f);

        // Each crossfade takes the outgoing camera, the incoming camera and 0.5 seconds; the
        // incoming camera's MoveCamera is given 3.0 seconds, but only Sleep(2.0f) passes before
        // the next cut.
        CameraCrossFade("Camera_1-1", "Camera_1", 0.5f);
        MoveCamera("Camera_1", "C1p2", 3.0f);
        Sleep(2.0f);
        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 3.0f);
        StoryObject_PlayAnim("Role_251", 2008);
        // Both moves start together and each actor is awaited separately, so Role_1's head turn
        // and animation are applied after its own wait without waiting for Role_6.
        CharacterMove("Role_1", "R1p2", 5, 0.5f);
        StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 2.0f);

        WaitCharacterMove("Role_1", "R1p2");
        Character_TurnHead("Role_1", 1);
        CharacterPlayAnimation("Role_1", 1);

        Wait_StoryObject_Move("Role_6", "R6p2");
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_1", 918, 923);


        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        // One call carries animations 73 and 74 together with 1 and subtitle 209, where other
        // lines use a separate ShowSubtitleMacro.
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 73, 74, 1, 209);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 210);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        CharacterRotateToAngle("Role_1", 260.0f, 0.0f);

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 25.0f);
        // The _Wait form of the move is used here, ahead of sound 6502 and Role_6's head turn.
        StoryObject_Move_PlayAnim_Wait("Role_6", "R6p3", 5, 1.0f);

        Play_SoundEffect(6502, 1);

        StoryObject_TurnHead("Role_6", 3, 0.4f, 4.0f);
        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3009, 1);

        Character_PlayExpression_Macro("Role_1", 918, 923);
        Character_Look_StoryObject("Role_1", "Role_6");
        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 75, 1, 1, 211);
        Character_PlayExpression_Macro("Role_1", 918, 922);
        Play_SoundEffect(6517, 1);
        // Sound 6517 is played just before animation 3001; ME11011 uses the same order with 3018.
        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3001, 1);

        ShowSubtitleMacro(6, 212);

        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 213);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 214);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        StoryObject_TurnHead("Role_6", 0);

        StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 3011, 3012);
        ShowSubtitleMacro(6, 215);
        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        ShowSubtitleMacro(1, 216);

        Character_TurnHead("Role_1", 0);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3.0f);
        Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 217);
        Character_PlayExpression_Macro("Role_1", 918, 922);

        CameraFadeTo(1.0f, 1.0f);
        Sleep(1.0f);

        // Ends by switching to exploration with 3003, the value the earlier PlayStory calls pass,
        // plus four floats; no PlayStory follows.
        ChangeMapToExplore(3003,52.0f, -83.3f, -170.0f, 255.0f);
    }

}
