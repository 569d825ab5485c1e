/// <summary>
/// Plays the next cutscene in the same straight-line style: one InitStories override issuing
/// M_StoryBase calls in order, with no branches. It enables five characters and three story
/// objects, sets their starting animations and expressions, and then runs a dialogue mainly between
/// Role_1 and Role_53 across many cameras. Midway, CameraFadeTo(1, 1) and a full-screen subtitle
/// are followed by item swaps, teleports and a switch to Camera_8, all before CameraFadeTo(0, 1) is
/// called again. It ends by moving the C10T1 object, fading out and naming ME26013 in PlayStory.
/// </summary>
public class ME26012 : M_StoryBase {
    public ME26012() {
    }
    protected override void
    InitStories() {
        ChangeAmbientLight(57, 74, 100);
        CameraFadeTo(1, 0);
        // Story_Music_Off follows the opening fade call. ME26011 started music with Story_Music
        // and never turned it off, and this script starts new music later with Story_Music(6, 8,
        // ...).
        Story_Music_Off(1, 3);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_5");
        // Role_6 and Role_255 are enabled as story objects rather than with EnableCharacter, and
        // Role_6 is animated through StoryObject_PlayAnim. C10T1 is enabled the same way because
        // Camera_10 later looks at it with CameraStartToLookAtObject and StoryObject_Move moves
        // it.
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_53");
        StoryObject_Enable("Role_255");
        StoryObject_Enable("C10T1");
        // Role_1, Role_2, Role_3 and Role_5 all start on animation 60 with expression pair
        // 903/904. Of these four, only Role_1 has any calls after this setup.
        CharacterPlayAnimation("Role_1", 60);
        CharacterPlayAnimation("Role_2", 60);
        CharacterPlayAnimation("Role_3", 60);
        CharacterPlayAnimation("Role_5", 60);
        StoryObject_PlayAnim("Role_6", 3020);
        CharacterPlayAnimation("Role_53", 131);
        // Item 653 is shown on Role_53 with the key "1006". The hide call in the mid-scene reset
        // repeats these exact arguments.
        Character_Show_Item("Role_53", 653, "1006");
        Character_PlayExpression_Macro("Role_53", 901, 904);
        Character_PlayExpression_Macro("Role_1", 903, 904);
        Character_PlayExpression_Macro("Role_2", 903, 904);
        Character_PlayExpression_Macro("Role_3", 903, 904);
        Character_PlayExpression_Macro("Role_5", 903, 904);
        MoveCamera("Camera_1", "C1p2", 15);
        CameraFadeTo(0, 1);
        // Sleep(1) followed by Sleep(3) comes before Role_1's first expression change, and the
        // same pair follows the mid-scene fade-in call.
        Sleep(1);
        Sleep(3);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Sleep(1);
        Character_PlayAnimation_Queued_Macro("Role_1", 61, 20);
        Sleep(1);
        // The looping sound 6534 is started before Role_1's first lines and stopped by
        // Stop_SoundEffect with the same id. Changing one id means changing the other.
        Play_SoundEffect_Loop(6534);
        CameraCrossFade("Camera_1", "Camera_1-1", 0.5f);
        CameraStartToLookAtPoint("Camera_1-1", "C1-1T1");
        MoveCamera("Camera_1-1", "C1-1p2", 25);
        // These subtitles follow each other with no expression calls between them, unlike the
        // Down_Queued-then-subtitle pattern used for most later lines.
        ShowSubtitleMacro(1, 24316);
        ShowSubtitleMacro(1, 24317);
        Character_TurnHead("Role_1", 2, 0.4f, 4f);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 1);
        Sleep(1);
        ShowSubtitleMacro(1, 24318);
        ShowSubtitleMacro(1, 24319);
        // Camera switches here use either CameraEnable, which names no source camera, or
        // CameraCrossFade with 0.5f or 1.5f. Only the cross-fade form needs the previous camera's
        // name kept in step.
        CameraEnable("Camera_2");
        MoveCamera("Camera_2", "C2p2", 25);
        // Role_1's head is turned with the values 2, 1, 3 and 4 in turn, each with the same 0.4f
        // and 4f arguments, before Character_Look_Character points it at Role_53.
        Character_TurnHead("Role_1", 1, 0.4f, 4f);
        ShowSubtitleMacro(1, 24320);
        Character_TurnHead("Role_1", 3, 0.4f, 4f);
        Sleep(1);
        Character_TurnHead("Role_1", 4, 0.4f, 4f);
        ShowSubtitleMacro(1, 24321);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_Look_Character("Role_1", "Role_53");
        ShowSubtitleMacro(1, 24322);
        Stop_SoundEffect(6534);
        Character_PlayAnimation_Queued_Macro("Role_53", 135, 136);
        CameraCrossFade("Camera_2", "Camera_3", 0.5f);
        MoveCamera("Camera_3", "C3p2", 25);
        // From here, Role_1's closing Macro calls use 921 as their first value, the same value as
        // this non-queued Up call. Several later Up_Queued calls also return to 921.
        Character_PlayExpression_Up("Role_1", 921);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 24323);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24324);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        // Role_1 is teleported to R1p2 before Camera_4 is enabled. It is then moved to R1p3 with
        // CharacterMoveAndWait and rotated toward Role_53 before its next animation.
        CharacterTeleport("Role_1", "R1p2");
        CameraEnable("Camera_4");
        CameraStartToLookAtPoint("Camera_4", "C4T1");
        MoveCamera("Camera_4", "C4p2", 30);
        CharacterMoveAndWait("Role_1", "R1p3", 6, 1.5f);
        CharacterRotateToCharacter("Role_1", "Role_53", 0f);
        Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 24325);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_53", 137, 131);
        Character_Look_Character("Role_53", "Role_1");
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24326);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24327);
        Character_PlayExpression_Macro("Role_53", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 33, 32);
        Character_PlayExpression_Up_Queued("Role_1", 903, 921, 1.5f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24328);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24329);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_53", 138, 131);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24330);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24331);
        Character_PlayExpression_Macro("Role_53", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_53", 135, 136);
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 25);
        Character_PlayExpression_Up_Queued("Role_1", 903, 921, 1.5f);
        ShowSubtitleMacro(1, 24332);
        ShowSubtitleMacro(1, 24333);
        Character_PlayExpression_Up_Queued("Role_1", 942, 921, 1.5f);
        ShowSubtitleMacro(1, 24334);
        ShowSubtitleMacro(1, 24335);
        Character_PlayAnimation_Queued_Macro("Role_1", 34, 32);
        Character_Look_Character("Role_1", "Role_53");
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24336);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_53", 137, 131);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24337);
        Character_PlayExpression_Macro("Role_53", 901, 904);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24338);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        CameraEnable("Camera_6");
        CameraStartToLookAtPoint("Camera_6", "C6T1");
        MoveCamera("Camera_6", "C6p2", 25);
        Story_Music(6, 8, 2, 1, 10f, 1f);
        Character_PlayExpression_Up_Queued("Role_53", 919, 918, 1);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24339);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24340);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24341);
        Character_PlayAnimation_Queued_Macro("Role_53", 138, 131);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24342);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        // Item 1509 is shown on Role_1 alongside a teleport to R1p3-1, ahead of the cross-fade to
        // Camera_6-1. It is hidden again with the same arguments during the mid-scene reset.
        Character_Show_Item("Role_1", 1509, "1006");
        CharacterTeleport("Role_1", "R1p3-1");
        CameraCrossFade("Camera_6", "Camera_6-1", 1.5f);
        CameraStartToLookAtPoint("Camera_6-1", "C6-1T1");
        MoveCamera("Camera_6-1", "C6-1p2", 25);
        Character_PlayAnimation_Queued_Macro("Role_53", 139, 131);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24343);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24344);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24345);
        Character_PlayAnimation_Queued_Macro("Role_53", 135, 136);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24346);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 35, 32);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 24347);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24348);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayAnimation_Queued_Macro("Role_53", 137, 131);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24349);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 3);
        ShowSubtitleMacro(53, 24350);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 33, 32);
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2);
        Sleep(2);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 24351);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 24352);
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24353);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        CameraEnable("Camera_7");
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 20);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24354);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24355);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1, 24356);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        CameraEnable("Camera_7-1");
        CameraStartToLookAtPoint("Camera_7-1", "C7-1T1");
        MoveCamera("Camera_7-1", "C7-1p2", 25);
        BackWaitAnyKey();
        Character_TurnHead("Role_53", 0);
        Character_PlayAnimation_Queued_Macro("Role_53", 132, 129);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24357);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24358);
        Character_PlayExpression_Down_Queued("Role_53", 905, 904, 2);
        ShowSubtitleMacro(53, 24359);
        Character_PlayExpression_Macro("Role_53", 918, 904);
        // WaitCharacterAnimationStop names animation 132, the first id of the pair queued on
        // Role_53 after BackWaitAnyKey. Role_1's next animation and the fade come after this wait.
        WaitCharacterAnimationStop("Role_53", 132);
        Character_PlayAnimation_Queued_Macro("Role_1", 36, 37);
        Sleep(1);
        // Everything from here to CameraFadeTo(0, 1) is the mid-scene reset: a fade call and
        // Sleep(2), a full-screen subtitle, then item swaps, new animations, teleports and
        // Camera_8. All of it is issued before the fade-in call.
        CameraFadeTo(1, 1);
        Sleep(2);
        ShowFullScreenSubtitleMacro(6071, 2, 2);
        // Both hides repeat the arguments of the earlier shows. The following Show gives Role_53
        // item 1509 under the same "1006" key Role_1 used.
        Character_Hide_Item("Role_1", 1509, "1006");
        Character_Hide_Item("Role_53", 653, "1006");
        Character_Show_Item("Role_53", 1509, "1006");
        CharacterPlayAnimation("Role_53", 129);
        CharacterPlayAnimation("Role_1", 1);
        Character_TurnHead("Role_53", 0);
        CharacterTeleport("Role_1", "R1p4");
        CharacterTeleport("Role_53", "R53p2");
        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 15);
        CameraFadeTo(0, 1);
        Sleep(1);
        Sleep(3);
        CameraCrossFade("Camera_8", "Camera_9", 0.5f);
        CameraStartToLookAtPoint("Camera_9", "C9T1");
        MoveCamera("Camera_9", "C9p2", 25);
        // Role_53's expressions move to new pairs here: queued 935/934 and 938/937, closed by
        // Macro(934, 937). Role_1 uses the same pairs for its final line.
        Character_PlayExpression_Up("Role_53", 942);
        Character_PlayExpression_Down_Queued("Role_53", 944, 904, 1);
        ShowSubtitleMacro(53, 24362);
        Character_PlayExpression_Macro("Role_53", 942, 944);
        Character_PlayExpression_Up_Queued("Role_53", 935, 934, 1);
        Character_PlayExpression_Down_Queued("Role_53", 938, 937, 3);
        ShowSubtitleMacro(53, 24363);
        Character_PlayExpression_Macro("Role_53", 934, 937);
        CameraCrossFade("Camera_9", "Camera_10", 0.5f);
        // Camera_10 is aimed with CameraStartToLookAtObject, not a look-at-point call, at the
        // C10T1 story object enabled at the start. StoryObject_Move later moves that same object
        // to C10T1p2.
        CameraStartToLookAtObject("Camera_10", "C10T1");
        MoveCamera("Camera_10", "C10p2", 30);
        Character_PlayAnimation_Queued_Macro("Role_53", 31, 39, 2);
        Character_PlayExpression_Down_Queued("Role_53", 938, 937, 3);
        ShowSubtitleMacro(53, 24364);
        Character_PlayAnimation_Queued_Macro("Role_53", 36, 37);
        Character_PlayExpression_Down_Queued("Role_53", 938, 937, 3);
        ShowSubtitleMacro(53, 24365);
        Character_PlayExpression_Down_Queued("Role_53", 938, 937, 2);
        ShowSubtitleMacro(53, 24366);
        Character_PlayExpression_Down_Queued("Role_53", 938, 937, 2);
        ShowSubtitleMacro(53, 24367);
        Character_PlayExpression_Macro("Role_53", 934, 937);
        Character_PlayAnimation_Queued_Macro("Role_1", 76, 77);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 2);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2);
        ShowSubtitleMacro(1, 24368);
        Character_PlayExpression_Macro("Role_1", 934, 937);
        Sleep(1);
        // C10T1 moves only after the last subtitle and a Sleep(1). A Sleep(3) then precedes
        // CameraFadeTo(1, 3), and another Sleep(3) with the same 3 follows it before PlayStory.
        StoryObject_Move("C10T1", "C10T1p2", 10);
        Sleep(3);
        CameraFadeTo(1, 3);
        Sleep(3);
        // Hands over to ME26013 with 3001, where ME26011 used 3002 when handing over to this
        // script.
        PlayStory(3001, "ME26013");
    }
}
