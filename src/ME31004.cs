/*
 * Scripts a dialogue cutscene as one straight run of calls to the helpers ME31004 inherits from
 * M_StoryBase. It sets the lighting and music, enables and poses six roles, then alternates camera
 * changes, look and rotate commands, expression changes and subtitles, and ends by chaining to the
 * ME31005 story. Role_6 is driven only through StoryObject_ calls, while the other five roles use
 * the Character calls. Most spoken lines follow three steps: a queued Down expression, the
 * subtitle, then a macro call that resets the speaker's resting expression pair. Subtitle ids run
 * consecutively from 34182 to 34200.
 */
using iGUI;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ME31004 : M_StoryBase
{
    /// <summary>
    /// The method has no branches or loops, so call order is the only sequencing: moving a call
    /// changes which roles, cameras and expressions are already set when it runs.
    /// </summary>
    protected override void InitStories()
    {
        ChangeAmbientLight(63, 82, 110);
        Story_Music(158, 158, 2, 2, 0f, 1f);
        // The scene is staged behind this fade with a duration of 0. The fade back to 0 over 1
        // second comes only after every role is enabled and posed.
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");
        EnableCharacter("Role_56");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 3);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterPlayAnimation("Role_5", 1);
        CharacterPlayAnimation("Role_56", 3);
        // All five characters start on the same expression pair, 0x385 and 0x388. Later lines move
        // individual speakers away from this pair and back.
        Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        MoveCamera("Camera_1", "C1p2", 20f);
        // The Sleep(1f) below matches this fade's 1 second duration before the first queued
        // animation is issued.
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x10, 0x11);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        // Throughout this file, the first ShowSubtitleMacro argument equals the speaking role's
        // number: 0x38 is 56 for Role_56, and 4, 3 and 5 go with Role_4, Role_3 and Role_5.
        ShowSubtitleMacro(0x38, 34182);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x12, 1);
        CharacterPlayAnimation("Role_4", 2);
        Character_TurnHead("Role_4", 2, 0.4f, 4f);
        Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 1f);
        ShowSubtitleMacro(4, 34183);
        Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
        // Each new camera is enabled, aimed at its T1 point where one is given, and then moved
        // toward its p2 point with 20f.
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        CharacterRotateToAngleMacro("Role_3", 290f, 0.3f, 5);
        Character_Look_Character("Role_3", "Role_4");
        Character_PlayExpression_Macro("Role_3", 0x38d, 0x388);
        Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        ShowSubtitleMacro(3, 34184);
        Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        ShowSubtitleMacro(3, 34185);
        Character_PlayExpression_Macro("Role_3", 0x38d, 0x388);
        Character_Look_Character("Role_4", "Role_3");
        Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 2f);
        ShowSubtitleMacro(4, 34186);
        Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
        Character_PlayAnimation_Queued_Macro("Role_4", 0x66, 1);
        Character_PlayExpression_Down_Queued("Role_4", 0x389, 0x388, 3f);
        ShowSubtitleMacro(4, 34187);
        Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
        Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        ShowSubtitleMacro(3, 34188);
        Character_PlayExpression_Down_Queued("Role_3", 955, 0x388, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        ShowSubtitleMacro(3, 34189);
        Character_PlayExpression_Macro("Role_3", 0x38d, 0x388);
        // All six roles are moved to their p2 points in one block before Camera_3 is enabled, so
        // the new shot opens on the relocated group.
        CharacterTeleport("Role_1", "R1p2");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");
        CharacterTeleport("Role_5", "R5p2");
        StoryObject_Teleport("Role_6", "R6p2");
        CharacterTeleport("Role_56", "R56p2");
        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20f);
        // Look targets follow the current speaker: first Role_3, then Role_5 before its second
        // line, then Role_56.
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        CharacterRotateToCharacter("Role_5", "Role_3", 0f);
        // Role_5 uses its own expression ids, 0x398 up and 0x3a5/0x3a4 down, instead of the
        // 0x385/0x388/0x389 set used by the others.
        Character_PlayExpression_Up("Role_5", 0x398);
        Character_PlayExpression_Down_Queued("Role_5", 0x3a5, 0x3a4, 3f);
        ShowSubtitleMacro(5, 34190);
        Character_PlayExpression_Macro("Role_5", 0x398, 0x3a4);
        Play_SoundEffect(6539, 1);
        Character_Look_Character("Role_4", "Role_5");
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_1", "Role_5");
        Character_PlayExpression_Down_Queued("Role_5", 0x3a5, 0x3a4, 3f);
        ShowSubtitleMacro(5, 34191);
        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        Character_PlayExpression_Down_Queued("Role_5", 0x3a5, 0x3a4, 3f);
        ShowSubtitleMacro(5, 34192);
        Character_PlayExpression_Macro("Role_5", 0x398, 0x3a4);
        StoryObject_Look_Character("Role_6", "Role_56");
        StoryObject_RotateTo_Character("Role_6", "Role_56", 0f);
        Character_Look_Character("Role_1", "Role_56");
        Character_Look_Character("Role_4", "Role_56");
        Character_Look_Character("Role_3", "Role_56");
        Character_Look_Character("Role_5", "Role_56");
        Character_PlayAnimation_Queued_Macro("Role_56", 0x38, 1);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        ShowSubtitleMacro(0x38, 34193);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        ShowSubtitleMacro(0x38, 34194);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x38, 1);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        ShowSubtitleMacro(0x38, 34195);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // The four listeners switch together to 942 and 944. After the rotation and sound below,
        // Role_1, Role_3 and Role_4 return to 0x385 and 0x388, while Role_5 moves to another set.
        Character_PlayExpression_Macro("Role_1", 942, 944);
        Character_PlayExpression_Macro("Role_3", 942, 944);
        Character_PlayExpression_Macro("Role_4", 942, 944);
        Character_PlayExpression_Macro("Role_5", 942, 944);
        Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
        Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        Character_PlayAnimation_Queued_Macro("Role_1", 0x49, 0x4a);
        Sleep(0.5f);
        Character_Look_Character("Role_1", "Role_5");
        CharacterRotateToCharacterMacro("Role_5", "Role_56", 0.8f, 5);
        Play_SoundEffect(6518, 1);
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        Character_PlayExpression_Macro("Role_4", 0x385, 0x388);
        // For these two lines Role_5 uses a third set, 0x396 up and 0x39b/0x39a down, and is then
        // reset with 0x396 and 0x39a.
        Character_PlayExpression_Up("Role_5", 0x396);
        Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 2f);
        ShowSubtitleMacro(5, 34196);
        Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 2f);
        Character_PlayAnimation_Queued_Macro("Role_5", 0x3a, 1);
        ShowSubtitleMacro(5, 34197);
        Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        StoryObject_Look_Character("Role_6", "Role_56");
        CameraEnable("Camera_5");
        CameraStartToLookAtPoint("Camera_5", "C5T1");
        MoveCamera("Camera_5", "C5p2", 20f);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        ShowSubtitleMacro(0x38, 34198);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        ShowSubtitleMacro(0x38, 34199);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // In the closing beat, sound 5103, a character effect 0x646 and a point effect 0x641 are
        // followed by a queued 0x5b, 0x5c animation. ME31006 starts Role_56 on animation 92, which
        // is 0x5c, and recreates the same sound and both effects.
        Character_TurnHead("Role_56", 0);
        Play_SoundEffect(5103, 1);
        CreateEffect_Character("Role_56", 0x646, string.Empty);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x5b, 0x5c);
        Sleep(1f);
        CreateEffect_Point("effect", 0x641);
        CameraEnable("Camera_6");
        MoveCamera("Camera_6", "C6p2", 15f);
        Sleep(2f);
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        ShowFullScreenSubtitleMacro(34200, 2, 2);
        // 0x3a99 is 15001 in decimal. ME31005 passes 16001 when it chains on to ME31006.
        PlayStory(0x3a99, "ME31005");
    }
}
