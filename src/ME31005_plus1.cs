/*
 * Scripts a two-character scene between Role_57 and Role_60, voiced through Play_OS with ids 34204
 * to 34210 instead of on-screen subtitles. Every Play_OS is eventually matched by a Wait_OS, but
 * several are left running while animations, expression changes or a walk are issued, so the wait
 * comes after those. A mid-scene fade hides a teleport of both roles to their p2 points, after
 * which the story object C5-1T1 is enabled and later moved. It ends on a fade-out with no
 * PlayStory or map change.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ME31005_plus1 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(68, 89, 120);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_57");
        EnableCharacter("Role_60");
        CharacterPlayAnimation("Role_57", 1);
        CharacterPlayAnimation("Role_60", 0x30);
        Story_Music(0x35, 0x35, 2, 0, 0f, 1f);
        Character_PlayExpression_Macro("Role_60", 0x387, 0x388);
        Character_PlayExpression_Macro("Role_57", 0x385, 0x388);
        CameraStartToLookAtPoint("Camera_1", "C1T1");
        MoveCamera("Camera_1", "C1p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        // Together with the Sleep before it, this gives 3 seconds after the fade-in before
        // Role_57's first animation and voice line.
        Sleep(2f);
        Character_PlayAnimation_Queued_Macro("Role_57", 0x38, 1);
        Play_OS(34204, 1f);
        Wait_OS();
        Play_OS(34205, 1f);
        Wait_OS();
        Character_PlayAnimation_Queued_Macro("Role_57", 0x34, 0x35);
        CameraCrossFade("Camera_1", "Camera_2", 1.5f);
        MoveCamera("Camera_2", "C2p2", 25f);
        Character_PlayExpression_Up_Queued("Role_57", 0x387, 0x385, 3f);
        Character_PlayExpression_Down_Queued("Role_57", 0x389, 0x388, 3f);
        Sleep(2f);
        Play_OS(34206, 1f);
        Wait_OS();
        // 34207 is not waited on right away. Role_60 changes expression over Sleeps of 1 + 2 + 1 =
        // 4 seconds before the Wait_OS.
        Play_OS(34207, 1f);
        Sleep(1f);
        Character_PlayExpression_Up_Queued("Role_60", 942, 0x385, 2f);
        Sleep(2f);
        Character_PlayExpression_Up_Queued("Role_60", 0x387, 0x385, 1f);
        Character_PlayExpression_Down_Queued("Role_60", 954, 0x388, 1f);
        Sleep(1f);
        Wait_OS();
        CameraEnable("Camera_3");
        MoveCamera("Camera_3", "C3p2", 15f);
        Character_PlayAnimation_Queued_Macro("Role_57", 0x36, 1);
        Character_PlayAnimation_Queued_Macro("Role_60", 0x31, 1);
        CharacterRotateToCharacterMacro("Role_60", "Role_57", 0.5f, 5);
        Sleep(1f);
        // This fade-out and its 1 second Sleep cover the teleports and the reapplied animations 1
        // and 0x30, the same ones set during staging.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        CharacterTeleport("Role_57", "R57p2");
        CharacterTeleport("Role_60", "R60p2");
        CharacterPlayAnimation("Role_57", 1);
        CharacterPlayAnimation("Role_60", 0x30);
        StoryObject_Enable("C5-1T1");
        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 20f);
        CharacterMove("Role_57", "R57p1", 5, 0.8f, 1);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        Play_OS(34208, 1f);
        WaitCharacterMove("Role_57", "R57p1");
        CharacterRotateToCharacter("Role_57", "Role_60", 0f);
        Character_PlayAnimation_Queued_Macro("Role_57", 0x34, 0x35);
        Wait_OS();
        Play_OS(34209, 1f);
        Wait_OS();
        Character_PlayAnimation_Queued_Macro("Role_57", 0x36, 1);
        CharacterRotateToCharacter("Role_60", "Role_57", 0f);
        CameraCrossFade("Camera_4", "Camera_5", 1.5f);
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 15f);
        // Under 34210, Role_60's sequence adds Sleeps of 3 + 2 + 2 + 2 = 9 seconds before the
        // Wait_OS.
        Play_OS(34210, 1f);
        Character_PlayExpression_Up_Queued("Role_60", 0x390, 0x385, 3f);
        Character_PlayExpression_Down_Queued("Role_60", 0x393, 0x388, 3f);
        Character_PlayAnimation_Queued_Macro("Role_60", 110, 1);
        Sleep(3f);
        Character_PlayExpression_Macro("Role_60", 0x38b, 0x391);
        Character_PlayAnimation_Queued_Macro("Role_60", 0x5b, 0x5c);
        Sleep(2f);
        Character_PlayAnimation_Queued_Macro("Role_57", 0x34, 0x35);
        Character_PlayAnimation_Queued_Macro("Role_60", 0x5d, 1);
        Sleep(2f);
        Character_PlayAnimation_Queued_Macro("Role_57", 0x36, 1);
        Sleep(2f);
        Wait_OS();
        CameraCrossFade("Camera_5", "Camera_5-1", 1.5f);
        MoveCamera("Camera_5-1", "C5-1p2", 15f);
        Character_PlayAnimation_Queued_Macro("Role_60", 0x2f, 0x30);
        // This call passes a third argument, 2, unlike every other animation macro call in these
        // files.
        Character_PlayAnimation_Queued_Macro("Role_57", 0x1f, 0x27, 2);
        Sleep(2f);
        // C5-1T1, enabled after the teleports, moves to C5-1T1p2 with 3f in the closing shot
        // before the fade.
        StoryObject_Move("C5-1T1", "C5-1T1p2", 3f);
        Sleep(2f);
        CameraFadeTo(1f, 1f);
        Sleep(1f);
    }
}
