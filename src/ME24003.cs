/*
 * Scripts one cutscene by overriding InitStories from M_StoryBase with a single straight-line run
 * of base-class calls and no branching. It sets lighting, music and a first camera, enables three
 * actors and a prop, then alternates camera cuts with subtitled lines for Role_1 and Role_3, while
 * StoryObject_Look_Character keeps pointing Role_6 at one or the other. String names tie the calls
 * together: a camera, role, point or item named in one call is used again later, so renaming one
 * use means renaming every use. The sequence ends with a fade and hands control to the story named
 * ME24004.
 */
using UnityEngine;

public class ME24003 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(74,97,130);
        // The scene's setup calls sit between this fade call and the CameraFadeTo(0,1) further
        // down, so everything placed here is arranged before that second fade runs.
        CameraFadeTo(1,0);
        Story_Music(23,23,2,0,0,1);
        Scene_Sound(173,1,0.2f);
        CameraEnable("Camera_6");
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        StoryObject_Enable("Role_6");
        // C15T1 is enabled here but used only near the end, where Camera_15 looks at it and it is
        // moved to C15T1p2; without this line those later calls refer to an object never enabled
        // in this method.
        StoryObject_Enable("C15T1");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 277);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterRotateToCharacter("Role_1","Role_3",0);
        Character_Look_Character("Role_1","Role_3");
        Character_PlayExpression_Macro("Role_1",901,904);
        Character_PlayExpression_Macro("Role_3",910,913);
        // Character_Hide_Item further down uses the same three arguments, so the role, item number
        // and string must change together in both calls.
        Character_Show_Item("Role_3",655,"1007");
        MoveCamera("Camera_6", "C6p2", 10);
        CameraFadeTo(0,1);
        Sleep(1);
        // The two Sleep calls run back to back, giving 1 + 3 = 4 units of wait before the
        // cross-fade to Camera_7.
        Sleep(3);
        CameraCrossFade("Camera_6","Camera_7",0.5f);
        CameraStartToLookAtPoint("Camera_7", "C7T1");
        MoveCamera("Camera_7", "C7p2", 15);
        // Dialogue follows a repeated pattern: queued expression calls on a role, then
        // ShowSubtitleMacro whose first argument matches that role's number (1 for Role_1, 3 for
        // Role_3), then often a Character_PlayExpression_Macro call on the same role.
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20065);
        Character_PlayExpression_Macro("Role_1",901,904);
        StoryObject_Look_Character("Role_6", "Role_3");
        StoryObject_Move_PlayAnim("Role_6", "R6p5", 1, 2);
        // Role_1 is sent to R1p5 without blocking; Role_3's lines play meanwhile and the script
        // waits only at WaitCharacterMove, which names the same point, so the target must match in
        // both calls.
        CharacterMove("Role_1", "R1p5", 5, 0.5f, 1);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 1);
        Sleep(1);
        Character_TurnHead("Role_3", 4, 0.4f, 4);
        Character_PlayAnimation_Queued_Macro("Role_3",278);
        // Music started by the first Story_Music call is switched off mid-dialogue; a second
        // Story_Music call with different arguments starts after subtitle 20070.
        Story_Music_Off();
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20066);
        Character_PlayExpression_Macro("Role_3",909,913);
        WaitCharacterMove("Role_1", "R1p5");
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_TurnHead("Role_1", 0);
        Character_PlayAnimation_Queued_Macro("Role_1",66,67);
        Character_PlayExpression_Up_Queued("Role_1", 952, 901, 3);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20067);
        Character_PlayExpression_Macro("Role_1",901,904);
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_Look_Character("Role_3","Role_1");
        CharacterRotateToCharacterMacro("Role_3","Role_1",1,5);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1);
        ShowSubtitleMacro(3,20068);
        Character_PlayExpression_Macro("Role_3",901,904);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1);
        ShowSubtitleMacro(1,20069);
        Character_PlayExpression_Macro("Role_1",901,904);
        CharacterRotateToCharacter("Role_1","Role_3",0);
        Character_Hide_Item("Role_3",655,"1007");
        CameraEnable("Camera_8");
        CameraStartToLookAtPoint("Camera_8","C8T1");
        MoveCamera("Camera_8", "C8p2", 15);
        Character_PlayAnimation_Queued_Macro("Role_3",13,14);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 1);
        ShowSubtitleMacro(3,20070);

        Story_Music(13,13,2,2,0,1);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 2);
        Character_PlayExpression_Down_Queued("Role_3", 955, 913, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20071);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20072);
        Character_PlayExpression_Macro("Role_3",909,913);
        StoryObject_RotateTo_Character("Role_6", "Role_3",0);
        StoryObject_Look_Character("Role_6", "Role_1");
        CameraEnable("Camera_9");
        CameraStartToLookAtPoint("Camera_9","C9T1");
        MoveCamera("Camera_9", "C9p2", 15);
        CharacterRotateToCharacter("Role_1","Role_3",0);
        Character_PlayAnimation_Queued_Macro("Role_1",68);
        Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3);
        ShowSubtitleMacro(1,20073);
        Character_PlayExpression_Up_Queued("Role_1", 902, 921, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20074);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20075);
        Character_PlayExpression_Macro("Role_1",921,904);
        Character_PlayAnimation_Queued_Macro("Role_3",15,2);
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1);
        ShowSubtitleMacro(3,20076);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        CameraEnable("Camera_10");
        // Camera_10, like Camera_11 below, is moved with no CameraStartToLookAtPoint call, unlike
        // the other cameras enabled here.
        MoveCamera("Camera_10", "C10p2", 15);
        Character_PlayAnimation_Queued_Macro("Role_1",56);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20077);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20078);
        Character_PlayAnimation_Queued_Macro("Role_1",52,53);
        Character_PlayExpression_Up_Queued("Role_1", 903, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
        ShowSubtitleMacro(1,20079);
        Character_PlayExpression_Macro("Role_1",901,904);
        Character_PlayAnimation_Queued_Macro("Role_1",54);
        StoryObject_Look_Character("Role_6", "Role_3");
        CameraEnable("Camera_11");
        MoveCamera("Camera_11", "C11p2", 15);
        Character_PlayExpression_Up_Queued("Role_3", 910, 909, 3);
        Character_PlayExpression_Down_Queued("Role_3", 955, 913, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20080);
        Character_PlayExpression_Macro("Role_3",909,913);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        StoryObject_TurnHead("Role_6",0);
        // All three actors are repositioned together before Camera_12 is enabled, so the cut to
        // that camera opens on the new placement.
        CharacterTeleport("Role_3","R3p5");
        StoryObject_Teleport("Role_6","R6p6");
        CharacterTeleport("Role_1","R1p6");
        CameraEnable("Camera_12");
        CameraStartToLookAtPoint("Camera_12","C12T1");
        MoveCamera("Camera_12", "C12p2", 15);
        Character_TurnHead("Role_1",0);
        CharacterRotateToAngleMacro("Role_1",265,1,5);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 3);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20081);
        Character_PlayExpression_Up_Queued("Role_3", 902, 934, 1);
        Character_PlayExpression_Down("Role_3", 904);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20082);

        Play_SoundEffect(6542);
        StoryObject_Look_Character("Role_6", "Role_1");
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20083);
        Character_PlayAnimation_Queued_Macro("Role_1",76,77);
        Character_PlayExpression_Up("Role_1", 935);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20084);
        Character_PlayExpression_Macro("Role_1",935,937);
        StoryObject_TurnHead("Role_6",0);
        Character_TurnHead("Role_3",0);
        // Role_3's move to R3p6 is not waited on; after one Sleep its animation is set and it is
        // teleported to R3p7.
        CharacterMove("Role_3","R3p6",5,0.5f);
        Sleep(1);
        CharacterPlayAnimation("Role_3",1);
        CharacterTeleport("Role_3","R3p7");
        Character_PlayAnimation_Queued_Macro("Role_3",297,298);
        CameraEnable("Camera_13");
        CameraStartToLookAtPoint("Camera_13","C13T1");
        MoveCamera("Camera_13", "C13p2", 15);
        Character_PlayExpression_Up("Role_3", 910);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3, 20085);
        Character_PlayExpression_Macro("Role_3", 910, 913);
        Character_TurnHead("Role_1", 3,0.4f,4);
        Character_PlayAnimation_Queued_Macro("Role_1",78);
        Character_PlayExpression_Up_Queued("Role_1", 902, 942, 3);
        Character_PlayExpression_Down_Queued("Role_1", 944, 904, 1);
        ShowSubtitleMacro(1, 20086);
        Character_PlayExpression_Macro("Role_1",942,904);
        Character_TurnHead("Role_1",0);
        CameraCrossFade("Camera_13","Camera_14",0.5f);
        MoveCamera("Camera_14", "C14p2", 15);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20087);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20088);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3);
        ShowSubtitleMacro(3,20089);
        Character_PlayExpression_Macro("Role_3",910,913);
        // BackWaitAnyKey separates the Camera_14 dialogue from the closing Camera_15 section.
        BackWaitAnyKey();

        CameraEnable("Camera_15");
        // Camera_15 looks at an object, C15T1 enabled at the start, instead of at a point as the
        // other cameras do.
        CameraStartToLookAtObject("Camera_15","C15T1");
        MoveCamera("Camera_15", "C15p2", 10);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20090);
        Sleep(2);
        Character_PlayExpression_Up_Queued("Role_1", 935, 934, 1);
        Character_PlayAnimation_Queued_Macro("Role_1",76,77);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        ShowSubtitleMacro(1,20091);
        // C15T1 is moved only after Wait_Camera_Stop returns for Camera_15, so the prop's move
        // follows that wait.
        Wait_Camera_Stop("Camera_15");
        StoryObject_Move_PlayAnim("C15T1", "C15T1p2", 0, 3);
        Sleep(2);
        Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3);
        // The subtitle speed is changed only here, directly before the last subtitle, 20092.
        SetSubtitleSpeed(0.3f);
        ShowSubtitleMacro(1,20092);
        Character_PlayExpression_Macro("Role_1",935,937);
        Sleep(2);

        // The closing fade and one Sleep come before PlayStory, which hands over to ME24004, the
        // name following this class's own.
        CameraFadeTo(1,1);
        Sleep(1);
        PlayStory(8001,"ME24004");
    }
}
