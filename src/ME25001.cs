/*
 * Scripts one cutscene as a straight run of calls into the M_StoryBase helpers, all made inside
 * the InitStories override. It first sets ambient light, a fade, music, sound and Camera_1, then
 * enables and poses Role_1, Role_2, Role_3, Role_5 and the story object Role_6. Most dialogue
 * follows one block shape: queued expressions for a speaker, a ShowSubtitleMacro call whose first
 * argument is that speaker's role number, then a macro expression call. Midway it teleports Role_3
 * and Role_5, turns the group toward Role_1 and enables Camera_2. It ends with a fade and Sleep,
 * then calls PlayStory.
 */
using UnityEngine;

public class ME25001 : M_StoryBase
{
    #region Story Scene

    /// <summary>
    /// Calls are issued strictly in source order, so moving a line changes where its effect falls
    /// relative to the subtitles around it.
    /// </summary>
    protected override void InitStories()
    {
        //env
        ChangeAmbientLight(74, 97, 130);

        CameraFadeTo(1f, 0);
        Story_Music(235, 235, 2, 2, 0);
        Scene_Sound(173, 1, 0.2f);

        //camera
        CameraEnable("Camera_1");
        CameraStartToLookAtPoint("Camera_1", "C1T1");

        // character
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_5");
        StoryObject_Enable("Role_6");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_5", 1);
        StoryObject_PlayAnim("Role_6", 1);

        // Role_5 and Role_3 are rotated toward Role_2 and given head turns before the
        // CameraFadeTo(0, 1f) call below, so this opening pose is issued while the first fade
        // state still holds.
        CharacterRotateToCharacter("Role_5", "Role_2", 0);
        CharacterRotateToCharacter("Role_3", "Role_2", 0);

        Character_TurnHead("Role_2", 1);
        Character_TurnHead("Role_3", 1);
        Character_TurnHead("Role_5", 1);

        // Role_1 gets 921 as its first expression argument where the other three get 901; the
        // second argument 904 is shared by all four.
        Character_PlayExpression_Macro("Role_1", 921, 904);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_PlayExpression_Macro("Role_5", 901, 904);


        //story start
        MoveCamera("Camera_1", "C1p2", 30f);

        CameraFadeTo(0, 1f);
        Sleep(1f);

        // A typical spoken-line block: Role_2 gets a Down_Queued expression with duration 3f,
        // ShowSubtitleMacro is called with 2 to match Role_2, then Character_PlayExpression_Macro
        // sets the pair used after the line.
        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 22001);
        Character_PlayExpression_Macro("Role_2", 901, 904);

        Character_Look_Character("Role_3", "Role_2");
        Character_Look_Character("Role_5", "Role_2");

        // Head turning for Role_2 is set to 0 just before it is rotated to angle 343, while Role_3
        // and Role_5 are set to look at it.
        Character_TurnHead("Role_2", 0);
        CharacterRotateToAngleMacro("Role_2", 343, 0.5f, 5);

        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 22002);
        Character_PlayExpression_Macro("Role_2", 901, 904);
        Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);

        Character_PlayExpression_Down_Queued("Role_5", 954, 904, 1f);
        Sleep(1f);

        // Music changes from 235 to 161 right before Role_3's first line, with the same 2, 2, 0
        // trailing arguments as the opening call.
        Story_Music(161, 12, 2, 2, 0);
        Character_PlayAnimation_Queued_Macro("Role_3", 41, 42);
        ShowSubtitleMacro(3, 22003);
        Character_PlayExpression_Up_Queued("Role_2", 903, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 955, 904, 1f);

        Sleep(1f);

        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 22004);
        Character_Look_Character("Role_2", "Role_3");

        Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        ShowSubtitleMacro(2, 22005);
        Character_PlayExpression_Macro("Role_2", 901, 904);


        Character_Look_Character("Role_5", "Role_3");

        // Role_3's animation-wait macro runs before its look and expression calls, so its line
        // starts after that animation step in the sequence.
        Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 43, 2);
        Character_Look_Character("Role_3", "Role_2");
        Character_PlayExpression_Up_Queued("Role_3", 902, 901, 2f);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        ShowSubtitleMacro(3, 22007);
        Character_PlayExpression_Macro("Role_3", 901, 904);
        Character_Look_Character("Role_5", "Role_2");
        Character_PlayExpression_Up_Queued("Role_2", 902, 901, 1f);
        Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
        Sleep(1f);

        // From here Role_2's expression pairs switch from 905/904 to 914/913, and its closing
        // macro keeps 913 as the second argument.
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        ShowSubtitleMacro(2, 22008);

        Character_PlayAnimation_Queued_Macro("Role_2", 102, 1);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        ShowSubtitleMacro(2, 22009);
        Character_PlayExpression_Macro("Role_2", 901, 913);

        Character_Look_Character("Role_5", "Role_3");
        Character_TurnHead("Role_3", 2, 0.4f, 4);
        Character_PlayExpression_Up_Queued("Role_3", 903, 901, 3f);

        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 22010);
        Character_Look_Character("Role_3", "Role_2");
        Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
        Character_PlayExpression_Down_Queued("Role_3", 914, 913, 3f);
        ShowSubtitleMacro(3, 22011);
        Character_PlayExpression_Macro("Role_3", 901, 913);

        Character_PlayAnimation_Queued_Macro("Role_3", 54, 2);
        Character_Look_Character("Role_3", "Role_5");
        Character_Look_Character("Role_2", "Role_5");
        Character_Look_Character("Role_5", "Role_2");
        Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
        // Role_5 uses its own pair 933/932 for these two lines, and the closing macro keeps 932.
        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        ShowSubtitleMacro(5, 22012);
        Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);

        Character_PlayExpression_Down_Queued("Role_5", 933, 932, 3f);
        ShowSubtitleMacro(5, 22013);
        Character_PlayExpression_Macro("Role_5", 901, 932);

        Character_Look_Character("Role_3", "Role_2");
        Character_PlayAnimation_Queued_Macro("Role_2", 112, 1);
        Character_PlayExpression_Up_Queued("Role_2", 912, 911, 3f);
        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        ShowSubtitleMacro(2, 22014);

        Character_PlayExpression_Down_Queued("Role_2", 914, 913, 3f);
        ShowSubtitleMacro(2, 22015);
        Character_PlayExpression_Macro("Role_2", 911, 913);

        Character_Look_Character("Role_3", "Role_5");
        Character_PlayExpression_Up_Queued("Role_3", 908, 907, 3f);
        Character_PlayAnimation_Queued_Macro("Role_3", 110, 2);
        Character_PlayExpression_Macro("Role_3", 901, 904);

        Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        Character_PlayExpression_Up_Queued("Role_5", 902, 942, 2f);
        Character_PlayExpression_Down_Queued("Role_5", 944, 904, 2f);
        Sleep(1f);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 22016);

        Character_PlayExpression_Up_Queued("Role_5", 919, 918, 1f);
        Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 22017);
        Character_PlayExpression_Macro("Role_5", 918, 925);
        // Role_3 and Role_5 are teleported and all three speakers turned toward Role_1 before
        // Camera_2 is enabled, so the repositioning comes ahead of the camera switch.
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_5", "R5p2");

        CharacterRotateToCharacter("Role_2", "Role_1", 0);

        Character_Look_Character("Role_2", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_5", "Role_1");

        Character_PlayExpression_Macro("Role_3", 936, 904);

        CameraEnable("Camera_2");
        CameraStartToLookAtPoint("Camera_2", "C2T1");
        MoveCamera("Camera_2", "C2p2", 15f);

        Character_Look_Character("Role_5", "Role_1");
        Character_PlayAnimation_Queued_Macro("Role_5", 51, 1);
        Character_PlayExpression_Down_Queued("Role_5", 926, 925, 3f);
        ShowSubtitleMacro(5, 22018);
        Character_PlayExpression_Macro("Role_5", 918, 925);

        Play_SoundEffect(6519, 1);
        StoryObject_Look_Character("Role_6", "Role_1");
        // Role_1's lines, unlike the other speakers', have no queued expression before the
        // subtitle; only a head turn and, later, an animation.
        Character_TurnHead("Role_1", 4, 1, 4);
        ShowSubtitleMacro(1, 22019);

        Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);

        ShowSubtitleMacro(1, 22020);
        // Subtitle 22021 for role 3 follows Role_1's line with no expression or animation call
        // between them.
        ShowSubtitleMacro(3, 22021);
        // The closing fade passes 1f as both arguments and is followed by Sleep(1f) of the same
        // length before the hand-off.
        CameraFadeTo(1f, 1f);
        Sleep(1f);

        // This is the last call; it passes 8002 and a story name built from this class name with a
        // _plus suffix.
        PlayStory(8002, "ME25001_plus");
    }
    #endregion
}
