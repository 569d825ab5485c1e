/*
 * Plays a short scene in which Role_238 speaks two lines between two fade calls, using the same
 * setup order and expression pattern as ME25004 with Role_238 added to the cast, and ends by
 * calling PlayStory.
 */
using UnityEngine;

public class ME25005 : M_StoryBase
{
    protected override void InitStories()
    {
        this.ChangeAmbientLight(68, 89, 120);
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");
        this.EnableCharacter("Role_238");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_5", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        this.CharacterPlayAnimation("Role_238", 1);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_5", 901, 904);
        this.Character_PlayExpression_Macro("Role_238", 901, 904);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        // Role_238 starts its lines with the 52, 53 pair and finishes with 54, 1 once its
        // expression is reset.
        this.Character_PlayAnimation_Queued_Macro("Role_238", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_238", 905, 904, 3f);
        this.ShowSubtitleMacro(238, 22327);
        this.Character_PlayExpression_Down_Queued("Role_238", 905, 904, 3f);
        this.ShowSubtitleMacro(238, 22328);
        this.Character_PlayExpression_Macro("Role_238", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_238", 54, 1);
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        // The string passed here matches the class name ME26001 in this document, together with
        // 11002.
        this.PlayStory(11002, "ME26001");
    }
}
