/*
 * Scripts the scene that continues from ME31004. It enables the same six roles, again with Role_6
 * as a story object, and reuses ME31004's ambient light values. Role_56 starts on animation 92
 * (0x5c), and the sound, character effect and point effect that closed ME31004 are recreated.
 * Music is switched off instead of started. After the roles are turned toward one another, nine
 * subtitled lines, 34215 to 34223, play across four cameras. The scene then leaves the cutscene
 * through ChangeMapToExplore instead of PlayStory.
 */
using iGUI;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ME31006 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(63, 82, 110);
        Story_Music_Off(1, 0f);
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
        CharacterPlayAnimation("Role_56", 92);
        Character_PlayExpression_Macro("Role_1", 0x38d, 0x388);
        Character_PlayExpression_Macro("Role_3", 0x38d, 0x391);
        Character_PlayExpression_Macro("Role_4", 0x399, 0x388);
        Character_PlayExpression_Macro("Role_5", 0x398, 0x3a4);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // Facing is set before the fade-in. Role_1, Role_4, Role_5 and Role_6 turn toward Role_56,
        // while Role_3 and Role_56 turn toward Role_1.
        CharacterRotateToCharacter("Role_1", "Role_56", 0f);
        CharacterRotateToCharacter("Role_4", "Role_56", 0f);
        CharacterRotateToCharacter("Role_5", "Role_56", 0f);
        CharacterRotateToCharacter("Role_3", "Role_1", 0f);
        StoryObject_RotateTo_Character("Role_6", "Role_56", 0f);
        CharacterRotateToCharacter("Role_56", "Role_1", 0f);
        Play_SoundEffect(5103, 1);
        CreateEffect_Character("Role_56", 0x646, string.Empty);
        CreateEffect_Point("effect", 0x641);
        MoveCamera("Camera_1", "C1p2", 20f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        // Together with the preceding Sleep(1f), this gives 4 seconds after the fade-in before
        // Role_56's first line.
        Sleep(3f);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x5d, 3);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 2f);
        ShowSubtitleMacro(0x38, 34215);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // Removes the 0x641 point effect created on "effect" during setup once Role_56's first
        // line has been shown.
        DestroyEffect_Point("effect", 0x641);
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        StoryObject_Look_Character("Role_6", "Role_5");
        Character_Look_Character("Role_4", "Role_5");
        Character_Look_Character("Role_1", "Role_5");
        Character_PlayAnimation_Queued_Macro("Role_5", 0x7a, 0x7b);
        Character_PlayExpression_Down_Queued("Role_5", 0x3a5, 0x3a4, 2f);
        ShowSubtitleMacro(5, 34216);
        Character_PlayExpression_Macro("Role_5", 0x398, 0x3a4);
        Character_PlayAnimation_Queued_Macro("Role_5", 0x7c, 1);
        Character_Look_Character("Role_5", "Role_56");
        Character_PlayExpression_Down_Queued("Role_5", 0x3a5, 0x3a4, 2f);
        ShowSubtitleMacro(5, 34217);
        Character_PlayExpression_Macro("Role_5", 0x398, 0x3a4);
        Character_Look_Character("Role_1", "Role_3");
        Character_Look_Character("Role_4", "Role_3");
        StoryObject_Look_Character("Role_6", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_1", 0x38, 1);
        Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        ShowSubtitleMacro(1, 34218);
        Character_PlayExpression_Macro("Role_1", 0x38d, 0x388);
        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20f);
        Character_Look_Character("Role_5", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_56", "Role_1");
        Character_Look_Character("Role_5", "Role_3");
        Character_Look_Character("Role_56", "Role_3");
        // Role_3 speaks with the down pair 0x392 and 0x391, and is then reset to 0x38d and 0x391,
        // the pair it was given during setup.
        Character_PlayAnimation_Queued_Macro("Role_3", 0x61, 3);
        Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 2f);
        ShowSubtitleMacro(3, 34219);
        Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        ShowSubtitleMacro(3, 34220);
        Character_PlayExpression_Macro("Role_3", 0x38d, 0x391);
        StoryObject_Look_Character("Role_6", "Role_1");
        Play_SoundEffect(6518, 1);
        Character_PlayAnimation_Queued_Macro("Role_1", 0x70, 1);
        Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        ShowSubtitleMacro(1, 34221);
        Character_PlayExpression_Macro("Role_1", 0x38d, 0x388);
        CameraEnable("Camera_4");
        MoveCamera("Camera_4", "C4p2", 20f);
        Character_TurnHead("Role_56", 0);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x34, 0x35);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 2f);
        ShowSubtitleMacro(0x38, 34222);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        Character_PlayAnimation_Queued_Macro("Role_56", 0x36, 3);
        Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 2f);
        ShowSubtitleMacro(0x38, 34223);
        Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // A 1 second fade-out with a matching Sleep comes before the map change. That call passes
        // 16001, the same value ME31005 gives PlayStory when chaining here, along with four float
        // values.
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        ChangeMapToExplore(16001, -374f, 7.7f, -785f, 20f);
    }
}
