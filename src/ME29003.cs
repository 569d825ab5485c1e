/*
 * Runs one cutscene as a fixed sequence of calls inherited from M_StoryBase, with no branches,
 * issued in the order written, with Sleep and the Wait calls pacing them. Setup happens behind a
 * fade: lighting, music, cameras, hidden scene objects, enabled characters and objects, and their
 * starting animations and expressions. Two fade-out, reposition, fade-in passes split the scene
 * into three stretches of dialogue, each line shown through ShowSubtitleMacro between expression
 * calls on its speaker. The seven ids hidden at the top are passed to HideSceneObject again with
 * false just before BackToExplore hands control on.
 */
using UnityEngine;

/// <summary>
/// The class holds no fields; all of its work is the InitStories override, so moving a line moves
/// its moment in the scene.
/// </summary>
public class ME29003 : M_StoryBase
{
    protected override void InitStories()
    {
        this.ChangeAmbientLight(57, 74, 100);
        // Music 265 plays only for the first stretch; a second Story_Music call after the second
        // fade switches to 169, the value both follow-on scenes start with.
        this.Story_Music(265, 265, 2, 0, 0f, 1f);
        // The second argument is 0f here, against 1f in every later CameraFadeTo, so the screen
        // goes dark at once and the setup below is not seen; the fade back with (0f, 1f) comes
        // only after all objects are placed.
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        // 0x1CF to 0x1D5 are 463 to 469 in decimal. Each of these seven ids is passed again with
        // false before BackToExplore, so any id added here needs a matching call at the end.
        this.HideSceneObject(0x1CF, true);
        this.HideSceneObject(0x1d0, true);
        this.HideSceneObject(0x1d1, true);
        this.HideSceneObject(0x1d2, true);
        this.HideSceneObject(0x1d3, true);
        this.HideSceneObject(0x1d4, true);
        this.HideSceneObject(0x1d5, true);
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        // Role_6 and Role_463 to Role_469 act only through StoryObject_ methods, and Role_1,
        // Role_3 and Role_4 only through Character methods; keep each name with its family.
        this.StoryObject_Enable("Role_6");
        this.StoryObject_Enable("Role_463");
        this.StoryObject_Enable("Role_464");
        this.StoryObject_Enable("Role_465");
        this.StoryObject_Enable("Role_466");
        this.StoryObject_Enable("Role_467");
        this.StoryObject_Enable("Role_468");
        this.StoryObject_Enable("Role_469");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        // Role_3 uses 909 where Role_1 and Role_4 use 901, and every later reset of Role_3 also
        // uses 909, so keep the two in step.
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        // 0x7DA is 2010. Role_463 and Role_464 later switch through 0x7D7 (2007) to 0x7D9 (2009),
        // each together with a sound effect.
        this.StoryObject_PlayAnim("Role_463", 0x7da);
        this.StoryObject_PlayAnim("Role_464", 0x7da);
        this.StoryObject_PlayAnim("Role_465", 0x7da);
        this.StoryObject_PlayAnim("Role_466", 0x7da);
        this.StoryObject_PlayAnim("Role_467", 0x7da);
        this.StoryObject_PlayAnim("Role_468", 0x7da);
        // Issued before the fade-in, so the Camera_1 move toward C1p2 is already running when the
        // picture comes up.
        this.MoveCamera("Camera_1", "C1p2", 10f);
        this.CameraFadeTo(0f, 1f);
        // Two Sleep(1f) calls give two seconds in all; the first covers the 1f fade-in above.
        this.Sleep(1f);
        this.Sleep(1f);
        // The pair is 91 and 92; both characters later get 0x5D (93) followed by 1.
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x5b, 0x5c);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x5b, 0x5c);
        this.Sleep(1f);
        // The sound and the Role_463 change have no Sleep between them, so they start together;
        // Role_464 gets the same 2007 to 2009 change with sound 5024 later.
        this.Play_SoundEffect(5112, 1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_463", 0x7d7, 0x7d9);
        this.Sleep(1f);
        // Camera_2's move is started right after the 0.5f crossfade call, so it is already moving
        // during the blend.
        this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        this.MoveCamera("Camera_2", "C2p2", 10f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x5d, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x5d, 1);
        this.Sleep(2f);
        // All three characters start moving in one step and none is waited on here; only Role_4's
        // arrival at R4p2 is waited on, after the first line of dialogue.
        this.CharacterMove("Role_1", "R1p2", 5, 0.5f, 11);
        this.CharacterMove("Role_3", "R3p2", 5, 0.5f, 1);
        this.CharacterMove("Role_4", "R4p2", 5, 0.5f, 1);
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 2f);
        this.Sleep(2f);
        this.DisableCharacterHairLight("Role_1");
        this.DisableCharacterHairLight("Role_3");
        this.DisableCharacterHairLight("Role_4");
        this.StoryObject_TurnHead("Role_6", 1);
        // Role_1's head takes 3, then 4, then 0 one second apart, while Role_6 takes 1 then 2.
        this.Character_TurnHead("Role_1", 3);
        this.Sleep(1f);
        this.Character_TurnHead("Role_1", 4);
        this.StoryObject_TurnHead("Role_6", 2);
        this.Sleep(1f);
        this.Character_TurnHead("Role_1", 0);
        this.Sleep(1f);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // Each spoken line follows this pattern: Character_PlayExpression_Down_Queued on the
        // speaker with a duration, then ShowSubtitleMacro whose first argument is the speaker's
        // role number (1 for Role_1), and usually Character_PlayExpression_Macro after the
        // speaker's last line in a run.
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30020);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Play_SoundEffect(6519, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        // This wait makes the rotation to 40 degrees start only once Role_4 is at R4p2, however
        // long the line above took.
        this.WaitCharacterMove("Role_4", "R4p2");
        this.CharacterRotateToAngleMacro("Role_4", 40f, 0.5f, 5);
        this.Sleep(1f);
        this.StoryObject_Look_Character("Role_6", "Role_4");
        // Move, wait, then rotate: the same three-step order is used for R4p3 with 320 degrees and
        // R4p4 with 0 degrees.
        this.CharacterMove("Role_4", "R4p3", 5, 0.5f, 1);
        this.WaitCharacterMove("Role_4", "R4p3");
        this.CharacterRotateToAngleMacro("Role_4", 320f, 0.5f, 5);
        this.Character_TurnHead("Role_4", 2);
        this.Sleep(1f);
        // 0x3A is 58. The Sleep(1f) places sound 5160 a second into this animation, and
        // WaitCharacterAnimationStop with the same 58 holds the sequence until it ends; the block
        // repeats after the next line.
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x3a, 1);
        this.Sleep(1f);
        this.Play_SoundEffect(5160, 1);
        this.WaitCharacterAnimationStop("Role_4", 0x3a);
        this.Character_Look_Character("Role_1", "Role_4");
        this.Character_Look_Character("Role_3", "Role_4");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 12, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30021);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Play_SoundEffect(6539, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x3a, 1);
        this.Sleep(1f);
        this.Play_SoundEffect(5160, 1);
        this.WaitCharacterAnimationStop("Role_4", 0x3a);
        this.Character_Look_Character("Role_3", "Role_4");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
        this.ShowSubtitleMacro(4, 30023);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_TurnHead("Role_4", 0);
        this.CharacterMove("Role_4", "R4p4", 5, 0.5f, 1);
        this.WaitCharacterMove("Role_4", "R4p4");
        this.CharacterRotateToAngleMacro("Role_4", 0f, 0.5f, 5);
        // 0x1F and 0x20 are 31 and 32; the same pair is queued for Role_4 after the second fade
        // and for Role_1 near the end.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_4", 0x1f, 0x20);
        this.CameraEnable("Camera_3");
        // Camera_3 gets its look-at point before its move starts, and moves with 20f against the
        // 10f used for Camera_1, Camera_2 and Camera_6.
        this.CameraStartToLookAtPoint("Camera_3", "C3T1");
        this.MoveCamera("Camera_3", "C3p2", 20f);
        this.CharacterPlayAnimation("Role_3", 2);
        this.Character_TurnHead("Role_4", 2);
        this.Sleep(0.5f);
        // Here Role_4 gets 0x3B1 and 0x3B0 (945 and 944) with a 1f duration instead of 905, 904,
        // and is reset to 901, 904 right after.
        this.Character_PlayExpression_Down_Queued("Role_4", 0x3b1, 0x3b0, 1f);
        this.ShowSubtitleMacro(4, 30024);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x75, 0x20);
        this.Character_TurnHead("Role_1", 0);
        this.CameraEnable("Camera_4");
        this.Sleep(1f);
        this.Play_SoundEffect(5024, 1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_464", 0x7d7, 0x7d9);
        // The three-second Sleep is the longest wait before the jump to Camera_5.
        this.Sleep(3f);
        // Role_1, Role_3 and Role_6 are teleported before Camera_5 is enabled; Role_4 stays where
        // R4p4 put it.
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_3", "R3p3");
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.CameraEnable("Camera_5");
        this.BackWaitAnyKey();
        this.Character_TurnHead("Role_1", 2);
        this.Character_TurnHead("Role_3", 2);
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30025);
        this.Character_Look_Character("Role_1", "Role_4");
        this.Character_Look_Character("Role_3", "Role_4");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30026);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30027);
        // The Sleep(1f) matches the 1f fade, so the head resets, teleports to the p4 and p5
        // points, idle animations and music change below all happen on a dark screen before
        // CameraFadeTo(0f, 1f).
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.StoryObject_TurnHead("Role_6", 0);
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_3", 0);
        this.Character_TurnHead("Role_4", 0);
        this.CharacterTeleport("Role_1", "R1p4");
        this.CharacterTeleport("Role_3", "R3p4");
        this.StoryObject_Teleport("Role_6", "R6p4");
        this.CharacterTeleport("Role_4", "R4p5");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        // The fourth argument is 2 here, against 0 at the top and in both follow-on scenes.
        this.Story_Music(169, 169, 2, 2, 0f, 1f);
        this.CameraEnable("Camera_6");
        this.MoveCamera("Camera_6", "C6p2", 10f);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        this.Sleep(3f);
        // The four-argument Character_TurnHead is used from here on; all three get 2, 0.4f, 2f,
        // and Role_1 later gets 6f as the last value.
        this.Character_TurnHead("Role_1", 2, 0.4f, 2f);
        this.Character_TurnHead("Role_4", 2, 0.4f, 2f);
        this.Character_TurnHead("Role_3", 2, 0.4f, 2f);
        this.StoryObject_Look_Character("Role_6", "Role_4");
        this.CameraCrossFade("Camera_6", "Camera_7", 0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 0x1f, 0x20);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
        this.ShowSubtitleMacro(4, 30028);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
        this.ShowSubtitleMacro(4, 30029);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x42, 0x43);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30030);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30031);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_TurnHead("Role_1", 2, 0.4f, 2f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 0x45, 1);
        // Role_3 speaks with 944 and a 1f duration instead of 905, then goes back to 909, 904.
        this.Character_PlayExpression_Down_Queued("Role_3", 944, 904, 1f);
        this.ShowSubtitleMacro(3, 30032);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_4", 40, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 30033);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Play_SoundEffect(6539, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30034);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_TurnHead("Role_3", 0);
        this.CameraEnable("Camera_8");
        // 954 is set one second before the next line with no subtitle of its own, then replaced by
        // the 905 call.
        this.Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 2f);
        this.ShowSubtitleMacro(3, 30035);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 30036);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 12, 3);
        this.Character_TurnHead("Role_3", 2, 0.4f, 2f);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 30037);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
        this.ShowSubtitleMacro(3, 30038);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.CameraEnable("Camera_9");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30039);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_TurnHead("Role_1", 2, 0.4f, 6f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x1f, 0x20);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30040);
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30041);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 30042);
        // The Sleep(1f) lets the 1f fade finish before the hidden ids are switched back, so the
        // change is not seen.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        // The same seven ids as at the top, now with false.
        this.HideSceneObject(0x1cf, false);
        this.HideSceneObject(0x1d0, false);
        this.HideSceneObject(0x1d1, false);
        this.HideSceneObject(0x1d2, false);
        this.HideSceneObject(0x1d3, false);
        this.HideSceneObject(0x1d4, false);
        this.HideSceneObject(0x1d5, false);
        // Last call; nothing may follow it in this method.
        this.BackToExplore();
    }
}
