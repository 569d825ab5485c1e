/*
 * Scripts the short scene that ME27013 hands off to, as one ordered run of calls that ends in
 * ChangeMapToExplore rather than another PlayStory. Three roles and two story objects are set up
 * behind a zero-time cover fade, and Role_126 animates alongside Role_1 until it is disabled.
 * After subtitles 26392 to 26397 and a one-second fade, the map call runs with 9001, the same
 * number ME27013 passes to PlayStory.
 */
using UnityEngine;
using iGUI;

public class ME27015 : M_StoryBase
{
    protected override void InitStories()
    {
        ChangeAmbientLight(68, 89, 120);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        // Story_Music_Off is given 1 here, where ME27014 gives 0, and no Story_Music call follows
        // in this file.
        Story_Music_Off(1, 0f);
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        StoryObject_Enable("Role_6");
        StoryObject_Enable("Role_126");
        Character_PlayExpression_Macro("Role_3", 909, 913);
        Character_PlayExpression_Macro("Role_2", 921, 904);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        CharacterPlayAnimation("Role_1", 83);
        StoryObject_PlayAnim("Role_126", 83);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 1);
        StoryObject_PlayAnim("Role_6", 1);
        // These pairs come after the ones set a few lines above, so they are the ones in place
        // when the scene fades in.
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        ShowFullScreenSubtitleMacro(26392, 2, 2);
        MoveCamera("Camera_1", "C1p2", 15f);
        CameraFadeTo(0f, 1f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26393);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        ShowSubtitleMacro(1, 26394);
        Character_PlayExpression_Macro("Role_1", 901, 904);
        Character_PlayAnimation_Queued_Macro("Role_1", 84, 1);
        StoryObject_PlayAnim("Role_126", 84);
        // Role_126 follows Role_1's 84 the way Role_127 does in ME27014, but it is disabled after
        // 1.5 seconds instead of two.
        Sleep(1.5f);
        StoryObject_Disable("Role_126");
        // Role_6 is only enabled as a story object, so it turns toward Role_1 through the
        // story-object form of the look call.
        StoryObject_Look_Character("Role_6", "Role_1");
        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 20f);
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_3", 112, 1);
        Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 2f);
        ShowSubtitleMacro(3, 26395);
        Character_PlayExpression_Macro("Role_3", 909, 913);
        StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
        // Speaker 6 goes with the story object Role_6, whose queued 3001 then 1 animation is
        // issued just before this line.
        ShowSubtitleMacro(6, 26396);
        Character_PlayExpression_Down_Queued("Role_2", 954, 904, 2f);
        ShowSubtitleMacro(2, 26397);
        CameraFadeTo(1f, 1f);
        Sleep(1f);
        // The fade to cover and the one-second Sleep above run before the map change.
        ChangeMapToExplore(9001, 83f, 0.1f, -64f, 180f);
    }
}
