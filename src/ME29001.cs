/*
 * Plays a short scene with the same cast names and helper calls as ME28011. Role_1, Role_3, Role_4
 * and the story object Role_6 are enabled already posed, with Role_3 and Role_4 turned toward
 * Role_1, and Camera_1 fades in. A few subtitled lines then follow the queued-expression,
 * subtitle, macro pattern before the fade-out and ChangeMapToExplore.
 */
using UnityEngine;

/// <summary>
/// 第29章，剧情动画部分
/// </summary>
public class ME29001 : global::M_StoryBase
{
    protected override void InitStories()
    {

        ChangeAmbientLight(57, 74, 100);
        DisableCharacterHairLight("Role_1");
        DisableCharacterHairLight("Role_3");
        DisableCharacterHairLight("Role_4");
        Story_Music(265, 265);

        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        
        // The cast is enabled, animated and rotated before the fade-in, with no effects or
        // teleports, so the first shot opens on them already in place.
        EnableCharacter("Role_1");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        StoryObject_Enable("Role_6");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 11);
        StoryObject_PlayAnim("Role_6", 1);
        CharacterRotateToCharacter("Role_3", "Role_1", 0);
        CharacterRotateToCharacter("Role_4", "Role_1", 0);

        Character_PlayExpression_Macro("Role_1", ExpressionDef.专注, ExpressionDef.疑惑);
        Character_PlayExpression_Macro("Role_3", ExpressionDef.惊讶, ExpressionDef.疑惑);
        Character_PlayExpression_Macro("Role_4", ExpressionDef.专注, ExpressionDef.疑惑);


        MoveCamera("Camera_1", "C1p2", 20);
        CameraFadeTo(0f, 1f);


        // Sleeps of 1 and 2 seconds hold for 3 seconds on Camera_1 before the cross-fade to
        // Camera_2. Camera_2 gets no MoveCamera or look-at point.
        Sleep(1);

        Sleep(2);

        CameraCrossFade("Camera_1", "Camera_2", 1.5f);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 30001);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.专注, ExpressionDef.疑惑);
        Character_Look_Character("Role_4", "Role_1");
        Character_Look_Character("Role_3", "Role_1");
        Character_Look_Character("Role_1", "Role_3");
        Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 30002);
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 30003);
        Character_PlayExpression_Macro("Role_3", ExpressionDef.惊讶, ExpressionDef.疑惑);
        Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 30004);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.专注, ExpressionDef.疑惑);

        // Role_3 looks at Role_4 for 1 second, resets its head with mode 0, waits another second,
        // then looks back at Role_1 before its next line.
        Character_Look_Character("Role_3", "Role_4");
        Sleep(1);
        Character_TurnHead("Role_3", 0);

        Sleep(1);

        Character_Look_Character("Role_3", "Role_1");
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(3, 30005);
        Character_PlayExpression_Macro("Role_3", ExpressionDef.惊讶, ExpressionDef.疑惑);

        CameraEnable("Camera_3");
        CameraStartToLookAtPoint("Camera_3", "C3T1");
        MoveCamera("Camera_3", "C3p2", 20);
        Character_PlayAnimation_Queued_Macro("Role_4", 12, 1);

        // Role_1's queued animations 13 then 14, and later 15, bracket its three lines, with a
        // 2-second sleep after the 爱慕 expression.
        Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.爱慕, ExpressionDef.疑惑, 2);
        Sleep(2);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 30006);

        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 30007);
        Character_PlayExpression_Down_Queued("Role_1", ExpressionDef.思考, ExpressionDef.疑惑, 3);
        ShowSubtitleMacro(1, 30008);
        Character_PlayExpression_Macro("Role_1", ExpressionDef.专注, ExpressionDef.疑惑);
        Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        Character_PlayExpression_Down_Queued("Role_3", ExpressionDef.猜忌, ExpressionDef.疑惑, 2);


        Sleep(1);

        // CameraFadeTo gets an int 1 here where ME28011 passes 1f. The 1-second sleep then
        // precedes the map change.
        CameraFadeTo(1f, 1);

        Sleep(1);

        ChangeMapToExplore(12001, 0, 0, -90, 0);
    }
}
