/*
 * InitStories continues the scene that ME13003 hands off through PlayStory, as one ordered run of
 * calls with no branches. Role_1 is driven by Character calls, while Role_6 and Role_419 go only
 * through StoryObject calls. Looks between Role_1 and Role_6 therefore use the mixed
 * Character_Look_StoryObject and StoryObject_Look_Character forms. Story music starts off and
 * returns midway alongside Change_Map_Music. The scene ends with a fade and ChangeMapToExplore
 * instead of another PlayStory.
 */
using UnityEngine;

public class ME13004 : M_StoryBase
{
    public ME13004()
    {
    }

    protected override void InitStories()
    {
        Story_Music_Off(1);

        Scene_Sound(173, 1, 0.3f);

        ChangeAmbientLight(85, 112, 150);

        CameraFadeTo(1, 0.0f);

        CameraEnable("Camera_1");

        // Item 13 with "wpa" is shown before Role_1 is enabled and hidden later with the same two
        // arguments, so both calls must change together.
        Character_Show_Item("Role_1", 13, "wpa");

        EnableCharacter("Role_1");
        Play_SoundEffect(5089);
        CharacterPlayAnimationLoop("Role_1", 726);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        StoryObject_Enable("Role_419");

        MoveCamera("Camera_1", "C1p2", 9);
        CameraFadeTo(0, 1.0f);

        Sleep(1);

        Sleep(2);

        StoryObject_Enable("Role_6");
        StoryObject_PlayAnim("Role_6", 3020);

        // Role_6 moves to R6p2 and waits, turns to 270, then starts toward R6p3 without waiting;
        // Sleep(3) runs before it is teleported to R6p4.
        StoryObject_Move_PlayAnim_Wait("Role_6", "R6p2", 3020, 0.8f);

        StoryObject_RotateTo_Angle("Role_6", 270, 1);
        Play_SoundEffect(6534, 2);
        StoryObject_Move_PlayAnim("Role_6", "R6p3", 3020, 0.8f);

        Sleep(3);

        StoryObject_Teleport("Role_6", "R6p4");

        CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        MoveCamera("Camera_2", "C2p2", 7);

        StoryObject_Move_PlayAnim_Wait("Role_6", "R6p5", 3020, 0.5f);

        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 637, 1);

        Character_Hide_Item("Role_1", 13, "wpa");

        StoryObject_RotateTo_Angle("Role_6", 115, 0);

        // Each moving camera from here is aimed with CameraStartToLookAtPoint at a point named
        // after it (C2-1T1, C3T1, C5-1T1) before MoveCamera.
        CameraCrossFade("Camera_2", "Camera_2-1", 0.5f);
        CameraStartToLookAtPoint("Camera_2-1", "C2-1T1");
        MoveCamera("Camera_2-1", "C2-1p2", 15);

        StoryObject_Move_PlayAnim("Role_6", "R6p6", 3020, 0.5f, false);

        Sleep(1);

        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);

        Play_SoundEffect(5090);
        Character_PlayAnimation_Queued_Macro("Role_1", 111, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
        ShowSubtitleMacro(1, 4101);

        WaitCharacterAnimationStop("Role_1", 111);

        Character_PlayAnimation_Queued_Macro("Role_1", 62, 1);
        Character_PlayExpression_Up_Queued("Role_1", 908, 907, 3);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2);
        ShowSubtitleMacro(1, 4102);

        Character_PlayExpression_Macro("Role_1", 907, 913);

        Play_SoundEffect(6513);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3021, 1);

        Sleep(1);

        Play_SoundEffect(5091);
        CharacterTeleport("Role_1", "R1p2");
        StoryObject_Teleport("Role_6", "R6p7");

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 15);

        Play_SoundEffect(6525, 2);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3014, 3015);

        Character_PlayAnimation_Queued_Macro("Role_1", 73, 74);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        Character_TurnHead("Role_1", 2, 0.5f, 1);
        ShowSubtitleMacro(1, 4103);

        Character_PlayExpression_Up("Role_1", 918);
        Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3);
        ShowSubtitleMacro(1, 4104);

        Character_PlayExpression_Macro("Role_1", 918, 922);

        // Music returns here after Story_Music_Off at the start, and Change_Map_Music gets 3002,
        // the number ME13003 passed to PlayStory.
        Story_Music(23, 21, (int)EnumCrossType.BACKTOBACK, (int)EnumCrossType.BACKTOBACK);
        Change_Map_Music(3002, 21, 21, 2);

        Sleep(1);

        Character_TurnHead("Role_1", 1);

        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 2);

        ShowSubtitleMacro(1, 4105);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 8);

        Character_PlayExpression_Up_Queued("Role_1", 919, 918, 2);

        Sleep(2);

        Character_TurnHead("Role_1", 3);

        Character_PlayAnimation_Queued_Macro("Role_1", 75, 1);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        ShowSubtitleMacro(1, 4106);
        ShowSubtitleMacro(1, 4107);

        CameraCrossFade("Camera_4", "Camera_5-1", 0.5f);
        CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
        MoveCamera("Camera_5-1", "C5-1p2", 15);

        Sleep(5);

        CharacterTeleport("Role_1", "R1p3");
        StoryObject_Teleport("Role_6", "R6p8");

        CharacterPlayAnimation("Role_1", 14);
        StoryObject_PlayAnim("Role_6", 1);

        Character_TurnHead("Role_1", 1);
        Character_PlayExpression_Macro("Role_1", 920, 932);

        StoryObject_TurnHead("Role_6", 1, 0.4f, 4);

        CameraCrossFade("Camera_5-1", "Camera_6", 0.5f);
        MoveCamera("Camera_6", "C6p2", 20);
        ShowSubtitleMacro(1, 4108);
        ShowSubtitleMacro(1, 4109);

        CharacterTeleport("Role_1", "R1p4");

        CameraEnable("Camera_7");
        MoveCamera("Camera_7", "C7p2", 8);

        // Role_6 is a story object, so Role_1 looks at it with Character_Look_StoryObject and it
        // looks back with StoryObject_Look_Character.
        Character_Look_StoryObject("Role_1", "Role_6");
        StoryObject_Look_Character("Role_6", "Role_1");

        Character_PlayExpression_Up("Role_1", 907);
        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 4110);
        Character_PlayExpression_Macro("Role_1", 907, 932);

        Play_SoundEffect(6525);
        StoryObject_TurnHead("Role_6", 1, 0.4f, 4);
        Sleep(1);

        StoryObject_TurnHead("Role_6", 2, 0.4f, 4);
        Sleep(1);

        StoryObject_Look_Character("Role_6", "Role_1");

        Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);

        Sleep(1);

        Character_PlayExpression_Down_Queued("Role_1", 933, 932, 3);
        ShowSubtitleMacro(1, 4111);

        Character_PlayExpression_Macro("Role_1", 901, 904);

        StoryObject_TurnHead("Role_6", 0);
        Character_TurnHead("Role_1", 0);

        CameraEnable("Camera_8");
        MoveCamera("Camera_8", "C8p2", 7);

        // Both walk out, Sleep(2) runs, and the fade call with 1 follows; no wait is issued for
        // R1p5 or R6p9.
        CharacterMove("Role_1", "R1p5", 6, 1);
        StoryObject_Move_PlayAnim("Role_6", "R6p9", 5, 1);

        Sleep(2);

        CameraFadeTo(1, 1);
        Sleep(1);

        // Ends on ChangeMapToExplore with 3002, the number shared with Change_Map_Music and with
        // the PlayStory call that opened this class.
        ChangeMapToExplore(3002, 213f, 29.9f, 55, 25);
    }
}
