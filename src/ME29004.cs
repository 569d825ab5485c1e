using UnityEngine;


public class ME29004 : M_StoryBase
{
    protected override void InitStories()
    {
        this.Story_Music(169, 169, 2, 0, 0f, 1f);
    	this.ChangeAmbientLight(57, 74, 100);
        this.DisableCharacterHairLight("Role_1");
		this.DisableCharacterHairLight("Role_3");
		this.DisableCharacterHairLight("Role_4");
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_3");

        this.HideSceneObject(0x1d1, true);
        this.HideSceneObject(0x1d2, true);
        this.HideSceneObject(0x1d3, true);
        this.HideSceneObject(0x1d4, true);
        this.HideSceneObject(0x1d5, true);

        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.StoryObject_Enable("Role_6");

        this.StoryObject_Enable("Role_465");
        this.StoryObject_Enable("Role_466");
        this.StoryObject_Enable("Role_467");
        this.StoryObject_Enable("Role_468");
        this.StoryObject_Enable("Role_469");

        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.StoryObject_PlayAnim("Role_6", 1);

        // A third argument of 0f, against 3f in ME29003_plus, sets each angle at once, and it
        // happens before the fade-in so the change is not seen.
        this.StoryObject_RotateTo_Angle("Role_465", 0f, 0f);
        this.StoryObject_RotateTo_Angle("Role_466", 180f, 0f);
        this.StoryObject_RotateTo_Angle("Role_467", 180f, 0f);
        this.StoryObject_RotateTo_Angle("Role_468", 180f, 0f);

        this.StoryObject_PlayAnim("Role_465", 0x7d9);
        this.StoryObject_PlayAnim("Role_466", 0x7d9);
        this.StoryObject_PlayAnim("Role_467", 0x7d9);
        this.StoryObject_PlayAnim("Role_468", 0x7d9);

        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);

        // Heads start on 1 and are set to 0 after the Camera_4 cut, before the look-at calls.
        this.Character_TurnHead("Role_1", 1);
        this.Character_TurnHead("Role_3", 1);
        this.Character_TurnHead("Role_4", 1);

        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);

        this.Play_SoundEffect(5024, 1);
        this.StoryObject_Move_PlayAnim("Role_469", "R469p2", 1, 2f, false);
        this.Sleep(2f);
        this.CameraEnable("Camera_4");

        this.Character_TurnHead("Role_4", 0);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_1", 0);
        this.Sleep(0.5f);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");

        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x46, 0x47);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 30052);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30053);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);

        // The Sleep(1f) matches the 1f fade, so the ids are restored on a dark screen.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);

        this.HideSceneObject(0x1d1, false);
        this.HideSceneObject(0x1d2, false);
        this.HideSceneObject(0x1d3, false);
        this.HideSceneObject(0x1d4, false);
        this.HideSceneObject(0x1d5, false);
        this.PlayStory(12002, "ME29005");
    }
}
