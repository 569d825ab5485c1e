/*
 * Plays a brief scene that ends with ChangeMapToExplore rather than PlayStory. Music is switched
 * off, and Role_1 to Role_5 and the story object Role_6 are prepared behind a zero-duration fade,
 * with Role_2 to Role_5 all looking at Role_1. After a one-second fade-in, Role_1 speaks subtitles
 * 14497 and 14498 while Role_6 plays a queued animation. The scene then fades to black.
 */
using UnityEngine;

public class ME21013 : M_StoryBase
{
    public ME21013()
    {
    }
    #region InitStories
    protected override void InitStories()
    {
        ChangeAmbientLight(63, 82, 110);
        Story_Music_Off(1, 0);

        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");

        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 2);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 1);
        CharacterPlayAnimation("Role_5", 74);
        StoryObject_PlayAnim("Role_6", 1);

        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_4", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);

        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_5", "Role_1");

        // The full-screen subtitle is issued while the screen is still black, as in ME21012,
        // before the one-second fade-in and its Sleep.
        ShowFullScreenSubtitleMacro(14496);
        CameraFadeTo(0, 1f);
        Sleep(1);
        Character_PlayExpression_Up_Queued("Role_1", 902, 901, 1);
        Character_PlayExpression_Down_Queued("Role_1", 954, 904, 1);
        Sleep(1);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        ShowSubtitleMacro(1, 14497);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
        Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3);
        ShowSubtitleMacro(1, 14498);
        Character_PlayExpression_Macro("Role_1", 901, 913);
        CameraFadeTo(1, 1f);
        Sleep(1);
        // The map change is made only after the one-second fade to black and its Sleep.
        ChangeMapToExplore(6001, 23, 56, -125, 270);
    }
    #endregion
}
