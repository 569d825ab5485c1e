/*
 * Scripts one cutscene as a fixed series of calls into M_StoryBase, run in the written order from
 * a single method, with no state of its own. It sets light and music, enables and animates the
 * roles, and plays sixteen subtitle lines, each paired with facial expressions, while switching or
 * cross-fading between a series of named cameras. Sleep calls space out steps such as effects that
 * need time before the next action. Midway, a fade covers a rebuild of the scene in which the
 * roles are teleported and their effects are reset. The script ends by running a fight and then
 * starting story ME26007.
 */
using UnityEngine;
public class ME26006 : M_StoryBase
{
    public ME26006()
    {
    }

    /// <summary>
    /// Scene objects are addressed only by name strings such as Role_1, C1p2 or C2T1. Camera points
    /// follow the camera's number, with p2 as a MoveCamera target and T1 as a look-at point.
    /// </summary>
    protected override void InitStories()
    {
        base.ChangeAmbientLight(0x39, 0x4A, 100);
        base.Story_Music(0xBD, 100, 2, 2, 0f, 1f);
        // The fade to 1 happens with zero duration before any role is enabled, and the fade back
        // to 0 comes only after roles, animations and expressions are set, so all this setup runs
        // under the fade.
        base.CameraFadeTo(1f, 0f);
        base.CameraEnable("Camera_1");
        base.EnableCharacter("Role_1");
        base.EnableCharacter("Role_2");
        base.EnableCharacter("Role_3");
        base.EnableCharacter("Role_5");
        base.StoryObject_Enable("Role_6");
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_2", 1);
        base.CharacterPlayAnimation("Role_3", 1);
        base.CharacterPlayAnimation("Role_5", 1);
        base.StoryObject_PlayAnim("Role_6", 1);
        // All four characters start on expression pair 0x385/0x388, and the speech blocks below
        // return Role_1 and Role_5 to this pair after they talk.
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        base.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        base.MoveCamera("Camera_1", "C1p2", 20f);
        base.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3BB, 0x388, 2f);
        this.Sleep(2f);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        // Subtitle ids run consecutively from 0x5E4A to 0x5E59, sixteen lines in script order. The
        // first argument is the speaking role's number, 1 here for Role_1, and each line follows a
        // Down_Queued expression on that role.
        base.ShowSubtitleMacro(1, 0x5E4A);
        base.Story_Music(0x5C, 0x5C, 2, 2, 0f, 1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5E4B);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Role_1 turns its head while Role_5 speaks and is set back to 0 before its own next line.
        base.Character_TurnHead("Role_1", 2);
        base.Character_PlayAnimation_Queued_Macro("Role_5", 0x37, 1);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(5, 0x5E4C);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(5, 0x5E4D);
        base.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        base.Character_TurnHead("Role_1", 0);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x45, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5E4E);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // The other three characters are turned toward Role_1 before its animation and effects
        // begin and before the cross-fade to Camera_2.
        base.Character_Look_Character("Role_2", "Role_1");
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_Look_Character("Role_5", "Role_1");
        base.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        base.CameraStartToLookAtPoint("Camera_2", "C2T1");
        base.MoveCamera("Camera_2", "C2p2", 15f);
        base.Play_SoundEffect(0x13C6, 1);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x177, 0x178);
        this.Sleep(1f);
        base.CreateEffect_Character("Role_1", 0x45D, string.Empty);
        this.Sleep(2f);
        // This looping sound keeps going until Stop_SoundEffect with the same id is called after
        // the fade. Effect 0x44D on the next line is removed at the same point.
        base.Play_SoundEffect_Loop(0x13C7);
        base.CreateEffect_Character("Role_1", 0x44D, string.Empty);
        this.Sleep(1f);
        base.CameraEnable("Camera_3");
        base.StoryObject_PlayAnim("Role_266", 0x7DA);
        base.StoryObject_Enable("Role_266");
        base.StoryObject_Enable("Role_267");
        base.StoryObject_PlayAnimation_Queued_Macro("Role_267", 0x7D7, 0x7D9);
        this.Sleep(2f);
        base.Scene_Sound(190, 0, 1f);
        // Effect 0x45E is put on all four characters here and again after the teleport, so each
        // character ends up with two of them to remove.
        base.CreateEffect_Character("Role_1", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_2", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_3", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_5", 0x45E, string.Empty);
        this.Sleep(1f);
        // The four characters and Role_6 move to their p2 points, and the fade to 1 on the
        // following lines covers the change of place.
        base.CharacterTeleport("Role_1", "R1p2");
        base.CharacterTeleport("Role_2", "R2p2");
        base.CharacterTeleport("Role_3", "R3p2");
        base.CharacterTeleport("Role_5", "R5p2");
        base.StoryObject_Teleport("Role_6", "R6p2");
        base.CameraFadeTo(1f, 2f);
        this.Sleep(3f);
        // While the fade is up, the scene is reset: the loop sound and effect 0x44D end,
        // animations go back to 1, heads go to 0, and Camera_4 is enabled before the fade returns
        // to 0.
        base.Stop_SoundEffect(0x13C7);
        base.DestroyEffect_Character("Role_1", 0x44D, string.Empty);
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_2", 1);
        base.CharacterPlayAnimation("Role_3", 1);
        base.CharacterPlayAnimation("Role_5", 1);
        base.StoryObject_PlayAnim("Role_6", 1);
        base.Character_TurnHead("Role_1", 0);
        base.Character_TurnHead("Role_2", 0);
        base.Character_TurnHead("Role_3", 0);
        base.Character_TurnHead("Role_5", 0);
        base.CreateEffect_Character("Role_1", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_2", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_3", 0x45E, string.Empty);
        base.CreateEffect_Character("Role_5", 0x45E, string.Empty);
        base.CameraEnable("Camera_4");
        base.MoveCamera("Camera_4", "C4p2", 5f);
        base.CameraFadeTo(0f, 3f);
        this.Sleep(3f);
        // Role_74 gets its animation before being enabled, the same order used for Role_266 above.
        base.CharacterPlayAnimation("Role_74", 0x260);
        base.EnableCharacter("Role_74");
        base.Character_PlayAnimation_Queued_Macro("Role_74", 0x25F, 0x260);
        base.CameraCrossFade("Camera_4", "Camera_5", 0.5f);
        base.CameraStartToLookAtPoint("Camera_5", "C5T1");
        base.MoveCamera("Camera_5", "C5p2", 3f);
        base.Story_Music(0x79, 0x79, 0, 2, 0f, 1f);
        base.Character_PlayExpression_Up("Role_74", 0x396);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(-74, 0x5E4F);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x39B, 0x39A, 3f);
        // 0x4A is 74, the speaker number written in decimal elsewhere for Role_74.
        base.ShowSubtitleMacro(0x4A, 0x5E50);
        base.Character_PlayExpression_Macro("Role_74", 0x396, 0x39A);
        // Two destroy rounds match the two create rounds of 0x45E on each of the four characters.
        base.DestroyEffect_Character("Role_1", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_2", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_3", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_5", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_1", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_2", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_3", 0x45E, string.Empty);
        base.DestroyEffect_Character("Role_5", 0x45E, string.Empty);
        // All four characters show weapons and play queued animations, Role_5 with its own pair,
        // as Role_74 has now appeared.
        base.Character_Show_Weapon("Role_1");
        base.Character_Show_Weapon("Role_2");
        base.Character_Show_Weapon("Role_3");
        base.Character_Show_Weapon("Role_5");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x6B, 0x6C);
        base.Character_PlayAnimation_Queued_Macro("Role_2", 0x6B, 0x6C);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x6B, 0x6C);
        base.Character_PlayAnimation_Queued_Macro("Role_5", 0x155, 0x209);
        base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xBC3, 0xBC4);
        base.Character_Look_Character("Role_3", "Role_74");
        base.CameraEnable("Camera_6");
        base.CameraStartToLookAtPoint("Camera_6", "C6T1");
        base.MoveCamera("Camera_6", "C6p2", 20f);
        // Role_5 switches here to expression pair 0x396/0x39A and ends these lines on that pair
        // rather than on its opening one.
        base.Character_PlayExpression_Up_Queued("Role_5", 0x397, 0x396, 1f);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(5, 0x5E51);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x39B, 0x39A, 2f);
        base.ShowSubtitleMacro(5, 0x5E52);
        base.Character_PlayExpression_Macro("Role_5", 0x396, 0x39A);
        base.CameraEnable("Camera_5-1");
        base.MoveCamera("Camera_5-1", "C5-1p2", 20f);
        base.Character_PlayExpression_Up("Role_74", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(74, 0x5E53);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x4A, 0x5E54);
        base.Character_PlayExpression_Macro("Role_74", 0x385, 0x388);
        // Role_2 and Role_3 move to their p3 points while Camera_5-1 is active.
        base.CharacterTeleport("Role_2", "R2p3");
        base.CharacterTeleport("Role_3", "R3p3");
        base.CameraEnable("Camera_7");
        base.CameraStartToLookAtPoint("Camera_7", "C7T1");
        base.MoveCamera("Camera_7", "C7p2", 20f);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x39B, 0x39A, 2f);
        base.ShowSubtitleMacro(5, 0x5E55);
        base.Character_PlayExpression_Down_Queued("Role_5", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(5, 0x5E56);
        // Role_5 looks at Role_1 for its last line, then its head is reset to 0 before the camera
        // cuts to Role_74.
        base.Character_Look_Character("Role_5", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_5", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(5, 0x5E57);
        base.Character_PlayExpression_Macro("Role_5", 0x396, 0x39A);
        base.Character_TurnHead("Role_5", 0);
        base.CameraEnable("Camera_5-2");
        base.Character_PlayExpression_Up("Role_74", 0x396);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(74, 0x5E58);
        base.Character_PlayExpression_Down_Queued("Role_74", 0x39B, 0x39A, 3f);
        base.ShowSubtitleMacro(0x4A, 0x5E59);
        base.Character_PlayExpression_Macro("Role_74", 0x396, 0x39A);
        base.CameraCrossFade("Camera_5-2", "Camera_5-3", 0.5f);
        base.CameraStartToLookAtPoint("Camera_5-3", "C5-3T1");
        base.MoveCamera("Camera_5-3", "C5-3p2", 10f);
        // The sound, point effect at R74p1 and Role_74's queued animation start together, and the
        // Sleep gives them time before Camera_8 takes over.
        base.Play_SoundEffect(0x13F2, 1);
        base.CreateEffect_Point("R74p1", 0x57C);
        base.Character_PlayAnimation_Queued_Macro("Role_74", 0x276, 0x277);
        this.Sleep(2f);
        base.CameraEnable("Camera_8");
        this.Sleep(1f);
        // Scene objects 0x10A and 0x10B are changed and NPC_267 is animated before the fight list
        // opens.
        base.HideSceneObject(0x10A, false);
        base.HideSceneObject(0x10B, false);
        base.PlaySceneObjectAnimation("NPC_267", 0x7D9);
        // The fight list is shown and the script waits for it to close before Fight(0x153).
        // PlayStory then chains to ME26007, so this cutscene runs straight into the next one.
        base.ShowFightList(0, 0, 0);
        base.WaitFightListClose();
        base.Fight(0x153);
        base.PlayStory(0xBB9, "ME26007");
    }
}
