/*
 * Stages one scripted scene as a straight run of M_StoryBase helper calls inside InitStories, with
 * no branches and no state of its own. Role_1, Role_3 and Role_4 are driven through character
 * calls, while Role_6 is driven only through the StoryObject_ calls. Each actor is enabled before
 * any animation, rotation or teleport names it. The scene has two stagings split by a fade: Role_1
 * walks under Camera_1, then everyone is teleported to second positions for a dialogue under
 * Camera_3. BackToExplore is the last call.
 */
using UnityEngine;


public class ME210004 : M_StoryBase
{
    public ME210004()
    {
    }

    protected override void InitStories()
    {
        // Light, first camera, music, poses and facing are all set between this fade and the one
        // before the first Sleep.
        ChangeAmbientLight(48, 63, 85);
        CameraFadeTo(1.0f, 0.0f);

        CameraEnable("Camera_1");
        Story_Music(8, 8, 2, 2, 0.0f, 1);

        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");

        StoryObject_Enable("Role_6");

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 1);

        StoryObject_PlayAnim("Role_6", 1);

        // Role_3, Role_4 and Role_6 are turned toward Role_1, who speaks first; the first argument
        // of each ShowSubtitleMacro matches the number of the speaking role.
        CharacterRotateToCharacter("Role_3", "Role_1", 0.0f);
        CharacterRotateToCharacter("Role_4", "Role_1", 0.0f);

        StoryObject_RotateTo_Character("Role_6", "Role_1", 0.0f);
		
		Character_PlayExpression_Macro("Role_3", 909, 904);
        CameraFadeTo(0.0f, 1.0f);

        Sleep(1.0f);

        ShowSubtitleMacro(1, 32129);
        // WaitCharacterMove below names the same role and point as this call, so renaming R1p2
        // means changing both calls.
        CharacterMove("Role_1", "R1p2", 5, 0.5f, 1);
        Sleep(0.3f);
        CharacterPlayAnimation("Role_4", 5);
        CharacterRotateToAngle("Role_4", 70.0f, 0.3f);
        // Role_3 gets the Macro form with a trailing 5, while Role_4 gets the same turn through
        // three separate calls: animation 5, the rotation, then animation 1.
        CharacterRotateToAngleMacro("Role_3", 70.0f, 0.3f, 5);
        CharacterPlayAnimation("Role_4", 1);
        WaitCharacterMove("Role_1", "R1p2");

        Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
        Sleep(1.0f);

        CameraFadeTo(1.0f, 1.0f);
        Sleep(1.0f);

        // The second staging: all four actors move to new points while the screen is faded, and
        // the facing toward Role_1 is set again because each of them has moved.
        CharacterTeleport("Role_1", "R1p3");
        CharacterTeleport("Role_3", "R3p2");
        CharacterTeleport("Role_4", "R4p2");
        StoryObject_Teleport("Role_6", "R6p2");

        CharacterRotateToCharacter("Role_3", "Role_1", 0.0f);
        CharacterRotateToCharacter("Role_4", "Role_1", 0.0f);
        StoryObject_RotateTo_Character("Role_6", "Role_1", 0.0f);

        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 2);
        CharacterPlayAnimation("Role_4", 1);
        StoryObject_PlayAnim("Role_6", 1);

        // Item 1503 appears here with "1006"; ME210005 uses the same item id with "1007".
        Character_Show_Item("Role_1", 1503, "1006");

        Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
        Sleep(0.5f);
        Character_TurnHead("Role_1", TurnHeadCommand.OBJECT, 0.3f, 5);
        CameraEnable("Camera_3");
		CameraFadeTo(0.0f, 1.0f);
        Sleep(1.0f);

        // Each line follows one pattern: a queued Down expression with a hold time (2.0f, then
        // 3.0f for a following line), the subtitle, then a Macro call restoring the resting pair,
        // 901/904 for Role_1 and 909/904 for Role_3.
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 32130);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 32131);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // Look targets are redirected before each exchange, so Role_4 looks at Role_3 while Role_3
        // speaks and at Role_1 while Role_1 speaks.
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_4", "Role_3");
        Character_Look_Character("Role_1", "Role_3");

        Character_PlayAnimation_Queued_Macro("Role_1", 124, 1);
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2.0f);
        ShowSubtitleMacro(3, 32132);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        ShowSubtitleMacro(3, 32133);
        Character_PlayExpression_Macro("Role_3", 909, 904);

        Character_Look_Character("Role_4", "Role_1");

        Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 32134);
        CharacterPlayAnimation("Role_4", 2);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        ShowSubtitleMacro(1, 32135);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Character_Look_Character("Role_4", "Role_3");

        Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2.0f);
        ShowSubtitleMacro(3, 32136);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        ShowSubtitleMacro(3, 32137);
        Character_PlayExpression_Macro("Role_3", 909, 904);
        Character_PlayAnimation_Queued_Macro("Role_3", 54, 1);
        // Role_1's reply here comes through a head turn with no queued expression before the
        // subtitle.
        Character_TurnHead("Role_1", TurnHeadCommand.OBJECT, 0.6f, 2);
        ShowSubtitleMacro(1, 32138);

        Character_Look_Character("Role_4", "Role_1");

        // Expression 955 plus the one-second Sleep make a silent beat before Role_1's next line.
        Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2.0f);
        Sleep(1.0f);
        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        ShowSubtitleMacro(1, 32139);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2.0f);
        ShowSubtitleMacro(3, 32140);
        Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        ShowSubtitleMacro(3, 32141);
        Character_PlayExpression_Macro("Role_3", 909, 904);

        Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1.0f);
        ShowSubtitleMacro(1, 32142);
        Character_PlayExpression_Macro("Role_1", 901, 904);

        // The scene closes the way the second staging opened: a fade with a one-second Sleep, then
        // BackToExplore.
        CameraFadeTo(1.0f, 1.0f);
        Sleep(1.0f);

        BackToExplore();
    }
}
