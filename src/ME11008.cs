//在船上救泰妮亚
public class ME11008 : M_StoryBase
{
     public ME11008()
    {

    }

    protected override void InitStories()
    {
        // Music is started before the screen is set to 1.0, while ME11007 begins by turning music
        // off.
        Story_Music(128, 128, 2, 2, 0.0f, 1.0f);
        ChangeAmbientLight(85, 112, 150);

        CameraFadeTo(1.0f, 0.0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        StoryObject_Enable("Role_6");
        // Role_1 starts in animation 108, the second of the 107/108 pair that ME11007 queued just
        // before its fight.
        CharacterPlayAnimation("Role_1", 108);
        StoryObject_PlayAnim("Role_6", 1);
        Character_PlayExpression_Macro("Role_1", 924, 925);
        Character_Show_Item("Role_1", 13, "wpa");
       
        EnableCharacter("Role_106");
        EnableCharacter("Role_205");
        EnableCharacter("Role_206");
        EnableCharacter("Role_207");
        StoryObject_Enable("Role_252");
        CharacterPlayAnimation("Role_205", 521);
        CharacterPlayAnimation("Role_206", 521);
        CharacterPlayAnimation("Role_207", 521);
        Play_SoundEffect(5012, 1);
        CharacterPlayAnimation("Role_106", 607);

        MoveCamera("Camera_1", "C1p2", 5.0f);
        CameraFadeTo(0.0f, 1.0f);

        Sleep(1.0f);

        // Two separate one-second sleeps: the first uses the same length as the 1.0-second
        // fade-in, and the second holds the opening shot.
        Sleep(1.0f);

        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 15.0f);

        // Role_106 is disabled as the second camera takes over and is not enabled again in this
        // scene.
        DisableCharacter("Role_106");
        Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
        Character_PlayExpression_Up("Role_1", 924);
        Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3.0f);
        ShowSubtitleMacro(1, 203);
        Character_PlayExpression_Macro("Role_1", 924, 925);

        Character_Look_Character("Role_205", "Role_1");
        Character_Look_Character("Role_206", "Role_1");
        Character_Look_Character("Role_207", "Role_1");

        CharacterMove("Role_1", "R1p2", 6, 1.0f);
        StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 1.5f);

        Sleep(0.5f);
        StoryObject_Enable("Role_251");
        StoryObject_PlayAnim("Role_251", 2008);
        CameraEnable("Camera_2-1");
        CameraStartToLookAtPoint("Camera_2-1", "C2-1T1");
        MoveCamera("Camera_2-1", "C2-1p2", 15.0f);
        ShowSubtitle(206, 204);
        Sleep(1.0f);
        Character_TurnHead("Role_205", 0);
        Character_TurnHead("Role_206", 0);
        Character_TurnHead("Role_207", 0);
        // Role_1 and Role_6 are disabled while subtitle 204 is up, so the following shots involve
        // only Role_205, Role_206 and Role_207.
        DisableCharacter("Role_1");
        StoryObject_Disable("Role_6");

        // ShowSubtitle is the one call here that is followed by an explicit WaitAnyKey and
        // HideSubtitle, so it stays up until a key is pressed.
        WaitAnyKey();
        HideSubtitle();

        // Staggered starts: Role_205 starts at once, Role_207 0.03 seconds later and Role_206 0.5
        // seconds after that, then another 0.5 seconds passes before the next subtitle.
        Character_PlayAnimation_Queued_Macro("Role_205", 342, 1);
        Sleep(0.03f);
        Character_PlayAnimation_Queued_Macro("Role_207", 342, 1);
        Sleep(0.5f);
        Character_PlayAnimation_Queued_Macro("Role_206", 342, 1);
        Sleep(0.5f);

        ShowSubtitleMacro(207, 205);
        CharacterTeleport("Role_205", "R205p2");
        CharacterTeleport("Role_206", "R206p2");
        CharacterTeleport("Role_207", "R207p2");

        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 15.0f);
        // Look targets are set again between subtitles 206 and 207, and all three heads are turned
        // back with 0 before the three moves start.
        Character_Look_Character("Role_205", "Role_206");
        Character_Look_Character("Role_207", "Role_206");
        ShowSubtitleMacro(206, 206);
        Character_Look_Character("Role_206", "Role_205");
        Character_Look_Character("Role_207", "Role_206");
        ShowSubtitleMacro(205, 207);
        ShowSubtitleMacro(206, 208);
        Character_TurnHead("Role_205", 0);
        Character_TurnHead("Role_206", 0);
        Character_TurnHead("Role_207", 0);

        CharacterMove("Role_205", "R205p3", 5, 1.0f);
        CharacterMove("Role_206", "R206p3", 5, 1.0f);
        CharacterMove("Role_207", "R207p3", 5, 1.0f);

        // Fades out over 1.0 second and sleeps 1.0 before chaining to ME11009 with 3003.
        CameraFadeTo(1.0f, 1.0f);
        Sleep(1.0f);

        PlayStory(3003, "ME11009");
    }
}
