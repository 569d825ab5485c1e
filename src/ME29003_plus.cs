/*
 * Plays a cutscene that uses the same ambient light values, Role_ and Camera_ names as ME29003, as
 * one fixed sequence of base-class calls. It opens on a dialogue among Role_4, Role_1 and Role_3,
 * fades out to turn Role_466 to Role_468 and switch Role_465 to Role_468 to a new animation, shows
 * a full-screen subtitle, moves Role_469, then closes with more lines. Only ids 0x1D1 to 0x1D5
 * (465 to 469) are hidden and later restored, and it ends by calling PlayStory(12002, "ME29005")
 * instead of BackToExplore.
 */
using UnityEngine;


public class ME29003_plus : M_StoryBase
{
    protected override void InitStories()
    {
    	this.ChangeAmbientLight(57, 74, 100);
        // Hair lights are turned off during setup, before the fade-in, rather than partway through
        // the scene as in ME29003.
        this.DisableCharacterHairLight("Role_1");
		this.DisableCharacterHairLight("Role_3");
		this.DisableCharacterHairLight("Role_4");
        this.Story_Music(169, 169, 2, 0, 0f, 1f);
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");

        // 0x1CF and 0x1D0 are not hidden here, and Role_463 and Role_464 are not enabled.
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

        // Role_1 starts on 14 and Role_3 on 11, unlike ME29003 where all three start on 1.
        this.CharacterPlayAnimation("Role_1", 14);
        this.CharacterPlayAnimation("Role_3", 11);
        this.CharacterPlayAnimation("Role_4", 1);
        this.StoryObject_PlayAnim("Role_6", 1);

        this.StoryObject_PlayAnim("Role_465", 0x7da);
        this.StoryObject_PlayAnim("Role_466", 0x7da);
        this.StoryObject_PlayAnim("Role_467", 0x7da);
        this.StoryObject_PlayAnim("Role_468", 0x7da);

        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);

        this.Character_TurnHead("Role_1", 2, 0.3f, 6f);
        this.Character_TurnHead("Role_3", 2, 0.3f, 6f);
        this.Character_TurnHead("Role_4", 2, 0.3f, 6f);

        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);

        
        // With the Sleep(1f) above this gives three seconds from the start of the fade-in to the
        // first line.
        this.Sleep(2f);

        this.Character_Look_Character("Role_4", "Role_1");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x38, 1);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        this.ShowSubtitleMacro(4, 30043);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);

        this.Character_Look_Character("Role_1", "Role_4");
        this.Character_Look_Character("Role_3", "Role_4");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
        // 0xC and 0x2 are 12 and 2.
        this.Character_PlayAnimation_Queued_Macro("Role_3", 0xc, 0x2);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        this.ShowSubtitleMacro(4, 30044);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
        this.ShowSubtitleMacro(1, 30045);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30046);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_TurnHead("Role_4", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x1f, 0x20);

        this.Sleep(2f);
        
        // While dark, the rotations and the switch from 0x7DA (2010) to 0x7D9 (2009) are started;
        // the fade-in waits until after the full-screen subtitle.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        
        this.StoryObject_RotateTo_Angle("Role_466", 180f, 3f);
        this.StoryObject_RotateTo_Angle("Role_467", 180f, 3f);
        this.StoryObject_RotateTo_Angle("Role_468", 180f, 3f);

        this.StoryObject_PlayAnim("Role_465", 0x7d9);
        this.StoryObject_PlayAnim("Role_466", 0x7d9);
        this.StoryObject_PlayAnim("Role_467", 0x7d9);
        this.StoryObject_PlayAnim("Role_468", 0x7d9);

        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_4", 0);
        
        this.ShowFullScreenSubtitleMacro(30047, 2, 2);
        this.Play_SoundEffect(5113, 2);
        this.CameraEnable("Camera_2");
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        this.Sleep(2f);
        // Role_465 turns to 0, not 180; the result, 465 at 0, 466 to 468 at 180, all four on
        // 0x7D9, is the state ME29004 sets at once.
        this.StoryObject_RotateTo_Angle("Role_465", 0f, 3f);
        this.Play_SoundEffect(5113, 1);
        this.Sleep(3f);
        this.CameraEnable("Camera_3");
        this.Play_SoundEffect(5024, 1);
        this.StoryObject_Move_PlayAnim("Role_469", "R469p2", 1, 2f, false);
        this.Sleep(2f);
        this.CameraEnable("Camera_4");

        this.Character_PlayAnimation_Queued_Macro("Role_4", 40, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x45, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
        this.ShowSubtitleMacro(1, 30048);

        this.Character_Look_Character("Role_1", "Role_4");
        this.Character_Look_Character("Role_3", "Role_4");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
        this.ShowSubtitleMacro(1, 30049);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.CharacterPlayAnimation("Role_1", 1);
        this.Character_Look_Character("Role_4", "Role_3");

        this.Character_PlayAnimation_Queued_Macro("Role_3", 0x45, 1);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 30050);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 30051);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);

        // The hex pairs are 4, 3 and 70, 71.
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x4, 0x3);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x46, 0x47);

        this.Character_TurnHead("Role_4", 0);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_1", 0);
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 30052);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30053);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);

        // The Sleep(1f) matches the 1f fade, so the restore below happens on a dark screen.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);

        // Same five ids as at the top, now with false, before PlayStory hands control on.
        this.HideSceneObject(0x1d1, false);
        this.HideSceneObject(0x1d2, false);
        this.HideSceneObject(0x1d3, false);
        this.HideSceneObject(0x1d4, false);
        this.HideSceneObject(0x1d5, false);
        this.PlayStory(12002, "ME29005");
    }
}
