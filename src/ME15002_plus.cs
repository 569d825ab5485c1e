/// <summary>
/// Drives one scripted scene from start to finish through a single override, InitStories, which
/// issues a fixed sequence of inherited M_StoryBase calls with no fields, branches or loops, so the
/// order of the statements is the whole program. It opens with light, music and camera setup, then
/// alternates camera cuts with dialogue blocks in which expression calls for a role come before a
/// subtitle call whose id rises by exactly one each time, from 0x1f72 to 0x1ff7. Roles, cameras and
/// points are named only by string keys such as "Role_3", "Camera_12-1" or "R3p5", and each role
/// and story object is enabled before the first call that names it. Where an item or effect is
/// later removed, the removing call repeats the adding call's arguments, and each wait names the
/// same target or number as an earlier move or animation call. The last call hands off to "ME15003"
/// through PlayStory.
/// </summary>
public class ME15002_plus : M_StoryBase
{
    protected override void InitStories()
    {
        // Light, the first music call and the scene sound are issued before the first
        // CameraFadeTo. Their numeric arguments are plain literals and are not computed anywhere
        // in this class.
        this.ChangeAmbientLight(0x39, 0x4a, 100);
        // Story_Music is called again later with other literal sets, (40, 8, ...), (190, 100, ...)
        // and (0x15, 150, ...). Each of those later calls comes straight after a dialogue block's
        // closing expression macro, so moving that block means moving its music call with it.
        this.Story_Music(0x56, 0x56, 2, 2, 0f, 1f);
        // Fade_Story_Music follows the opening Story_Music call directly, with no Sleep between
        // them. None of the three later Story_Music calls has a matching fade call.
        this.Fade_Story_Music(0f, 7f);
        this.Scene_Sound(0xad, 1, 0.2f);
        // CameraFadeTo(1f, 0f) here and CameraFadeTo(0f, 1f) further down bracket the opening
        // setup, so every enable, animation, rotation and look call between them is issued before
        // the first Sleep. The same first-1-then-0 pair also wraps the two mid-scene rebuilds that
        // bring in Camera_12 and Camera_32.
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        // Role_1 and Role_2 are enabled with EnableCharacter, while Role_6 and Role_255 use
        // StoryObject_Enable. That split holds through the whole method: Role_6 is only driven by
        // StoryObject_ calls, and Role_1, Role_2, Role_3 and Role_56 only by calls with Character
        // in their name. Role_6 is still used as a speaker number and a look target.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.StoryObject_Enable("Role_6");
        this.StoryObject_Enable("Role_255");
        // Both roles get the same animation value, 20. Role_6 gets its own value through
        // StoryObject_PlayAnim, because it is driven as a story object rather than a character.
        this.CharacterPlayAnimation("Role_1", 20);
        this.CharacterPlayAnimation("Role_2", 20);
        this.StoryObject_PlayAnim("Role_6", 0xbce);
        // Rotation and look are each issued in both directions, Role_1 toward Role_2 and Role_2
        // toward Role_1. Each rotate passes 0f as its last argument, the same value used by every
        // CharacterRotateToCharacter call in this method.
        this.CharacterRotateToCharacter("Role_1", "Role_2", 0f);
        this.CharacterRotateToCharacter("Role_2", "Role_1", 0f);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_Look_Character("Role_2", "Role_1");
        // The pair (0x385, 0x388) set here for both roles is the pair that most dialogue blocks
        // below return to in their closing Character_PlayExpression_Macro. That makes it the usual
        // resting pair to restore after a line.
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        // Role_6 is turned toward Role_2 with 0f, the same value as the character rotations above.
        // Later it is aimed with StoryObject_Look_Character and StoryObject_RotateTo_Angle
        // instead.
        this.StoryObject_RotateTo_Character("Role_6", "Role_2", 0f);
        // Every camera call in this method pairs a camera key with point keys that repeat its
        // number: Camera_1 with C1p2 here, and later Camera_12-1 with C12-1p2 or Camera_17 with
        // C17T1. Renaming a camera means renaming its points to match.
        this.MoveCamera("Camera_1", "C1p2", 8f);
        this.CameraFadeTo(0f, 1f);
        // this.Sleep and base.Sleep reach the same inherited method, because this class declares
        // no Sleep of its own. The pair is simply a pause of 1 plus 2, that is 3 in total, before
        // the cut to Camera_2.
        this.Sleep(1f);
        base.Sleep(2f);
        // Camera_2 is brought in only by this CameraCrossFade from Camera_1, with no CameraEnable
        // of its own, and Camera_16 is later reached the same way from Camera_15-2. Every other
        // camera change here starts with CameraEnable.
        this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        this.MoveCamera("Camera_2", "C2p2", 20f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        // The last two arguments carry the speaker and the subtitle id, 1 and 0x1f72, in the same
        // order ShowSubtitleMacro takes them. The speaker number matches the role key: 1 for
        // Role_1 and 2 for Role_2. The third argument, 20, equals the animation value both roles
        // were given at setup.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x17, 20, 1, 0x1f72);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Character_TurnHead comes in two forms. One passes only a first value, such as the 0
        // given before moves and teleports. The other adds two numbers, here 0.5f and 3f.
        this.Character_TurnHead("Role_2", 2, 0.5f, 3f);
        // The Up_Queued and Down_Queued pair is issued for Role_2 before Role_2's own subtitle
        // macro. This is the same per-speaker order used in Role_1's block above.
        this.Character_PlayExpression_Up_Queued("Role_2", 0x387, 0x385, 2f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x17, 20, 2, 0x1f73);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        // ShowSubtitleMacro is used where no animation goes with the line. The only per-role calls
        // around it are the expression calls for Role_1, and its first argument, 1, names the
        // speaker by the number in the role key.
        this.ShowSubtitleMacro(1, 0x1f74);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Story_Music(40, 8, 2, 0, 0f, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x17, 20, 2, 0x1f75);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1f76);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        // This block opens with Character_PlayExpression_Up(0x399) instead of the default first
        // value. Its closing macro passes 0x399 as the first value where most blocks pass 0x385,
        // so the block ends on the value it opened with.
        this.Character_PlayExpression_Up("Role_1", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x17, 20, 1, 0x1f77);
        this.Character_PlayExpression_Macro("Role_1", 0x399, 0x388);
        // In Role_2's reply, Up_Queued passes (0x386, 0x385, 3f) and Down_Queued passes (0x389,
        // 0x388, 3f). The closing macro (0x385, 0x388) takes the second value of each queued call,
        // which is the rule to keep when changing a block's expressions.
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1f78);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        // From here on, each cut is a CameraEnable followed by one motion call on the same key.
        // The only call that waits on a camera is Wait_Camera_Stop for Camera_17, so motion calls
        // are otherwise followed at once by the next dialogue call.
        this.CameraEnable("Camera_3");
        this.MoveCameraAndLookAtTarget("Camera_3", "C3p2", "C3T1", 8f);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(1, 0x1f79);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x17, 20, 1, 0x1f7a);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.CameraEnable("Camera_4");
        // CameraRotateAroundReferencePoint takes an angle and a second number, and no call here
        // mixes their signs. Examples are 15f with 1f here, -20f with -1f for Camera_5, -15f with
        // -0.5f for Camera_27 and -270f with -8f for Camera_41.
        this.CameraRotateAroundReferencePoint("Camera_4", "C4T1", 15f, 1f);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x3a7, 0x3a6, 3f);
        // Down_Queued here passes 1f instead of the usual 3f. The base.Sleep(1f) right after it
        // uses the same 1 before Role_2 turns its head and speaks.
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3ba, 0x3a9, 1f);
        base.Sleep(1f);
        this.Character_TurnHead("Role_2", 2, 0.3f, 3f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3aa, 0x3a9, 3f);
        // Two lines in a row by one speaker, 0x1f7b and 0x1f7c, each get their own Down_Queued
        // call first. The closing macro comes only after the last of them.
        this.ShowSubtitleMacro(2, 0x1f7b);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(2, 0x1f7c);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayExpression_Up("Role_2", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        // The second argument is 0x18 here rather than 0x17. Both values appear for Role_1 and
        // Role_2 in the first stretch of dialogue, while the third argument stays 20 throughout
        // it.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x18, 20, 2, 0x1f7d);
        this.Character_PlayExpression_Macro("Role_2", 0x396, 0x39a);
        this.CameraEnable("Camera_5");
        this.CameraRotateAroundReferencePoint("Camera_5", "C5T1", -20f, -1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x17, 20, 1, 0x1f7e);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1f7f);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b0, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1f80);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Up_Queued uses 1f and Down_Queued 3f, and the closing macro (0x38b, 0x391) again takes
        // the second value of each queued call.
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x38b, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x17, 20, 2, 0x1f81);
        this.Character_PlayExpression_Macro("Role_2", 0x38b, 0x391);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 0x1f82);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x390, 0x385, 2f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x395, 0x391, 2f);
        // Subtitle 0x1f83 has no closing macro before the cut to Camera_6. Role_2's next block
        // starts directly with another Down_Queued and ends with its own subtitle macro.
        this.ShowSubtitleMacro(2, 0x1f83);
        this.CameraEnable("Camera_6");
        this.MoveCamera("Camera_6", "C6p2", 8f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(2, 0x1f84);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x18, 20, 2, 0x1f85);
        this.Character_TurnHead("Role_2", 2, 0.5f, 3f);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x397, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(2, 0x1f86);
        this.Character_PlayExpression_Macro("Role_2", 0x397, 0x39a);
        this.CameraEnable("Camera_7");
        this.CameraRotateAroundReferencePoint("Camera_7", "C7T1", 15f, 1f);
        // Role_1's run of lines that follows, 0x1f87 to 0x1f8a, switches Down_Queued from (0x39b,
        // 0x39a) to (0x3a5, 0x3a4). The closing macro (0x396, 0x3a4) keeps the 0x396 from the Up
        // call and the 0x3a4 from the last Down_Queued.
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 0x1f87);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x18, 20, 1, 0x1f88);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.ShowSubtitleMacro(1, 0x1f89);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.ShowSubtitleMacro(1, 0x1f8a);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x3a4);
        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 8f);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x387, 0x385, 1f);
        // Down_Queued passes 0x3ba with 1f, and base.Sleep(1f) repeats that 1 before the next
        // Down_Queued. The same 1f-then-Sleep(1f) spacing recurs before several later lines for
        // Role_1, Role_2, Role_3 and Role_56.
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1f8b);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1f8c);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        // This move of Role_6 ends with false. Role_6's later moves use
        // StoryObject_Move_PlayAnim_Wait, which takes no such flag, and it is also placed by
        // StoryObject_Teleport at R6p3-4 and R6p3-3 right before each look call.
        this.StoryObject_Move_PlayAnim("Role_6", "R6p3-1", 1, 1f, false);
        this.CameraEnable("Camera_9");
        this.CameraRotateAroundReferencePoint("Camera_9", "C9T1", -10f, -1f);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        // WaitCharacterAnimationStop passes 0x15, the value just queued for Role_1. The look at
        // Role_2 and the next line are only issued after that call returns, so a changed animation
        // value must be changed in both calls.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x15, 1, 1, 0x1f8d);
        this.WaitCharacterAnimationStop("Role_1", 0x15);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x38, 1, 1, 0x1f8e);
        this.StoryObject_Teleport("Role_6", "R6p3-4");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.CameraEnable("Camera_9-1");
        this.CameraRotateAroundReferencePoint("Camera_9-1", "C9-1T1", -10f, -1f);
        // StoryObject_PlayAnimation_Queued_Macro takes two values, like the character version:
        // 0xbc9 and then 1 here. Later calls pass pairs such as (0xbba, 0xbbf) and (0xbc3, 0xbc4).
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbc9, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1f8f);
        this.Character_TurnHead("Role_1", 2, 0.4f, 2f);
        this.Character_PlayExpression_Up("Role_1", 0x397);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1f90);
        this.Character_PlayExpression_Up("Role_1", 0x396);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        // The values 0x55 and 0x56 passed here and the 0x57 queued after the closing expression
        // run in sequence. Other blocks use the same three-step run, for example 0x68, 0x69 then
        // 0x6a, or 0x42, 0x43 then 0x44.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x55, 0x56, 1, 0x1f91);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x57, 1);
        this.StoryObject_Teleport("Role_6", "R6p3-3");
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.CameraEnable("Camera_10");
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_TurnHead("Role_2", 0);
        // Character_PlayAnimation_Wait_PlayAnimation_Macro is issued before MoveCamera on
        // Camera_10, so the camera motion call is reached only once this macro returns.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 0x15, 1);
        this.MoveCamera("Camera_10", "C10p2", 8f);
        this.Character_Look_Character("Role_2", "Role_1");
        this.ShowSubtitleMacro(2, 0x1f92);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        // 0x68 and 0x69 go through the Wait macro, and 0x6a goes through the subtitle macro after
        // base.Sleep(1f). The three values continue one another, and the Sleep separates the pair
        // from the third.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 0x68, 0x69);
        base.Sleep(1f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x6a, 1, 2, 0x1f93);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 13, 14, 2, 0x1f94);
        this.Character_PlayExpression_Macro("Role_2", 0x38b, 0x391);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x49, 0x4a, 1, 0x1f95);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x3a4);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x387, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 15, 1, 2, 0x1f96);
        this.Character_PlayExpression_Macro("Role_2", 0x38b, 0x391);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x4b, 1, 1, 0x1f97);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.CameraEnable("Camera_11");
        this.CameraRotateAroundReferencePoint("Camera_11", "C11T1", -10f, -1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x38, 1, 2, 0x1f98);
        this.Character_PlayExpression_Macro("Role_2", 0x38b, 0x391);
        this.CameraEnable("Camera_11-1");
        // Play_SoundEffect passes 1 as its second argument in every use in this method, so only
        // the first value changes from one cue to the next.
        this.Play_SoundEffect(0x198b, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x42, 0x43, 1, 0x1f99);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // 0x44 continues the 0x42 and 0x43 passed in Role_1's subtitle macro. It is queued after
        // the closing expression and before MoveCamera on Camera_11-1.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
        this.MoveCamera("Camera_11-1", "C11-1p2", 10f);
        this.Character_PlayExpression_Up("Role_2", 0x38c);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x393, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 110, 1, 2, 0x1f9a);
        this.Character_PlayExpression_Macro("Role_2", 0x38b, 0x391);
        this.Character_TurnHead("Role_2", 0);
        // Role_2 is sent toward R2p4 with CharacterMove and no wait. The two base.Sleep(1f) calls
        // around CameraFadeTo(1f, 1f) are the only spacing before it is teleported to R2p5 and
        // disabled.
        this.CharacterMove("Role_2", "R2p4", 5, 0.5f);
        base.Sleep(1f);
        this.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        // Between this fade-out and the fade-in on Camera_12 the scene is rebuilt. Head turns are
        // reset with 0, Role_2 is teleported and then disabled, and Role_1 and Role_6 are
        // teleported and given new animation values, 60 and 0xbcc. Role_2 is only brought back
        // with EnableCharacter before the Camera_32 cut, where it is teleported again, to R2p5-1.
        this.Character_TurnHead("Role_1", 0);
        this.StoryObject_TurnHead("Role_6", 0);
        this.CharacterTeleport("Role_2", "R2p5");
        this.DisableCharacter("Role_2");
        this.CharacterTeleport("Role_1", "R1p4");
        this.StoryObject_Teleport("Role_6", "R6p4");
        this.CharacterPlayAnimation("Role_1", 60);
        this.StoryObject_PlayAnim("Role_6", 0xbcc);
        this.Character_PlayExpression_Macro("Role_1", 0x387, 0x391);
        this.Play_SoundEffect(0x1986, 1);
        this.CameraEnable("Camera_12");
        this.MoveCamera("Camera_12", "C12p2", 10f);
        this.CameraFadeTo(0f, 1f);
        // As at the opening, this.Sleep and base.Sleep reach the same method. Together they pass 1
        // plus 1, that is 2, before the first line after the fade.
        this.Sleep(1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 0x1f9b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 0x1f9c);
        this.Character_PlayExpression_Macro("Role_1", 0x387, 0x391);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbc1, 1);
        // StoryObject_Move_PlayAnim_Wait moves Role_6 to R6p4-1 with 1 and 1f. The look at Role_1
        // and the cut to Camera_12-1 come after it returns.
        this.StoryObject_Move_PlayAnim_Wait("Role_6", "R6p4-1", 1, 1f);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.CameraEnable("Camera_12-1");
        this.MoveCamera("Camera_12-1", "C12-1p2", 10f);
        // Role_6 is given 0xbbf, the same value the queued macro before subtitle 0x1fa0 passes
        // second. ShowSubtitleMacro then uses 6 as the speaker, the number in the Role_6 key.
        this.StoryObject_PlayAnim("Role_6", 0xbbf);
        this.StoryObject_RotateTo_Angle("Role_6", 313f, 1f);
        this.ShowSubtitleMacro(6, 0x1f9d);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1f9e);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 0x1f9f);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbba, 0xbbf);
        this.ShowSubtitleMacro(6, 0x1fa0);
        this.Character_PlayExpression_Up("Role_1", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fa1);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Story_Music(190, 100, 2, 0, 0f, 1f);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbc3, 0xbc4);
        this.ShowSubtitleMacro(6, 0x1fa2);
        this.Play_SoundEffect(0x1998, 1);
        // StoryObject_RotateTo_Angle and CharacterRotateToAngle pass 0f as their last argument
        // here, while the rotation to 313f above passes 1f.
        this.StoryObject_RotateTo_Angle("Role_6", 150f, 0f);
        this.CharacterRotateToAngle("Role_1", 125f, 0f);
        this.CameraEnable("Camera_12-2");
        this.MoveCamera("Camera_12-2", "C12-2p2", 3f);
        // CharacterPlayAnimationClampForever is used here and later for Role_3, Role_1 and
        // Role_56. Only the Role_56 call with 0x293 is followed by WaitCharacterAnimationStop with
        // the same number.
        this.CharacterPlayAnimationClampForever("Role_1", 0x3d);
        this.StoryObject_TurnHead("Role_6", 0);
        // The move passes 0xbc4, the second value of the queued macro issued before subtitle
        // 0x1fa2. The rotation to 150f with 0f follows once the move returns.
        this.StoryObject_Move_PlayAnim_Wait("Role_6", "R6p4-2", 0xbc4, 1.5f);
        this.StoryObject_RotateTo_Angle("Role_6", 150f, 0f);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1fa3);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Role_3 and Role_56 are enabled only now. Each gets animation 1 and an expression pair
        // before the first subtitle that names Role_3 by speaker -3.
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_56");
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_56", 1);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.Character_PlayExpression_Macro("Role_3", 0x38d, 0x391);
        this.ShowSubtitleMacro(-3, 0x1fa4);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1fa5);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Story_Music(0x15, 150, 2, 0, 0f, 1f);
        // Role_6 and Role_1 are turned to fixed angles, 100f and 95f. Role_1 and Role_6 then both
        // look at Role_3 before the Camera_13 move, keeping Role_3 as the shared target.
        this.StoryObject_RotateTo_Angle("Role_6", 100f, 0f);
        this.CharacterRotateToAngle("Role_1", 95f, 0f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.CameraEnable("Camera_13");
        this.MoveCamera("Camera_13", "C13p2", 5f);
        // Role_3 gets a clamped animation, and base.Sleep(3f) passes before Role_3 and Role_56 are
        // sent to R3p2 and R56p2. Neither move is waited on, and the teleports after
        // base.Sleep(2f) set both positions again.
        this.CharacterPlayAnimationClampForever("Role_3", 0x33);
        base.Sleep(3f);
        this.CharacterMove("Role_3", "R3p2", 5, 0.5f);
        this.CharacterMove("Role_56", "R56p2", 5, 0.5f);
        base.Sleep(2f);
        this.CharacterPlayAnimation("Role_1", 14);
        this.CharacterTeleport("Role_1", "R1p5");
        this.StoryObject_Teleport("Role_6", "R6p5");
        this.StoryObject_TurnHead("Role_6", 0);
        this.CharacterTeleport("Role_3", "R3p3");
        this.CharacterTeleport("Role_56", "R56p3");
        // These moves carry a trailing 1, and WaitCharacterMove later names the same role and
        // point pairs. Each CharacterRotateToCharacter toward Role_1 is issued only after the wait
        // for that role returns, so changing a target point means changing it in both calls.
        this.CharacterMove("Role_3", "R3p3-1", 5, 0.5f, 1);
        this.CharacterMove("Role_56", "R56p3-1", 5, 0.5f, 1);
        this.CameraEnable("Camera_14");
        this.MoveCamera("Camera_14", "C14p2", 10f);
        this.WaitCharacterMove("Role_3", "R3p3-1");
        this.CharacterRotateToCharacter("Role_3", "Role_1", 0f);
        this.WaitCharacterMove("Role_56", "R56p3-1");
        this.CharacterRotateToCharacter("Role_56", "Role_1", 0f);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbc5, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fa6);
        // Character_PlayExpression_Up(0x39c) opens this block, and the closing macro passes 0x39c
        // first, as the 0x399 block near the start does with its own value.
        this.Character_PlayExpression_Up("Role_1", 0x39c);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 0x1fa7);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39a);
        this.CharacterRotateToAngle("Role_1", 145f, 0f);
        this.CameraEnable("Camera_15");
        this.MoveCamera("Camera_15", "C15p2", 10f);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(-3, 0x1fa8);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(-3, 0x1fa9);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        // Character_Show_Item on Role_1 with (0x5dd, "1006") is matched by Character_Hide_Item
        // with the same arguments after StoryJade is enabled. The same pair is then shown and
        // hidden on Role_3, so a change to either value must be made in all four calls.
        this.Character_Show_Item("Role_1", 0x5dd, "1006");
        this.CameraEnable("Camera_15-1");
        this.MoveCamera("Camera_15-1", "C15-1p2", 3f);
        this.CharacterPlayAnimationClampForever("Role_1", 0x1db);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_TurnHead("Role_1", 2, 0.3f, 5f);
        // Up_Queued passes 2f, shorter than the 3f of the Down_Queued after it. The two lines that
        // follow change Down_Queued from (0x3b1, 0x3b0) to (0x39e, 0x39d), and the closing macro
        // keeps 0x39d.
        this.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x39c, 2f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(1, 0x1faa);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 3f);
        this.ShowSubtitleMacro(1, 0x1fab);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39d);
        this.Play_SoundEffect(0x13ea, 1);
        // The two effects on Role_3 are attached with numbers 0x7e1 and 0x7e2 and bone strings
        // "FU-Bone002" and "FU-Bone004". DestroyEffect_Character later removes each with the
        // identical triple, after the Camera_17 shots and just before the cut to Camera_18.
        this.CreateEffect_Character("Role_3", 0x7e1, "FU-Bone002");
        this.CreateEffect_Character("Role_3", 0x7e2, "FU-Bone004");
        this.StoryObject_TurnHead("Role_6", 0);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Macro("Role_3", 0x3ae, 0x3b0);
        // Role_1 is given 0x58 then 0x59. After base.Sleep(0.5f) and the StoryJade enable it gets
        // 90, which is 0x5a and continues that run, and 14, the value Role_1 had been set to
        // before the teleports that precede Camera_14.
        this.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x58, 0x59);
        this.CameraEnable("Camera_15-2");
        this.MoveCamera("Camera_15-2", "C15-2p2", 1f);
        base.Sleep(0.5f);
        // StoryJade is enabled here. It is disabled once Role_3 has reached R3p4 and played 0x20,
        // just before Role_3 is shown the 0x5dd item.
        this.StoryObject_Enable("StoryJade");
        this.Character_Hide_Item("Role_1", 0x5dd, "1006");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 90, 14);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.CharacterRotateToAngle("Role_3", 270f, 0f);
        this.CameraCrossFade("Camera_15-2", "Camera_16", 0.5f);
        base.Sleep(2f);
        // RotateCameraUp is the only call of its kind in this method. It acts on Camera_16 after
        // base.Sleep(2f) following the cross-fade.
        this.RotateCameraUp("Camera_16", 13f, 3f);
        base.Sleep(1f);
        this.Character_TurnHead("Role_56", 3);
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        this.Character_TurnHead("Role_3", 0);
        // CharacterMoveAndWait sends Role_3 to R3p4. CharacterPlayAnimation(Role_3, 0x20) comes
        // after it returns, without the separate WaitCharacterMove call used with the Camera_14
        // moves.
        this.CharacterMoveAndWait("Role_3", "R3p4", 5, 1f);
        this.CharacterPlayAnimation("Role_3", 0x20);
        this.Character_Look_Character("Role_56", "Role_3");
        this.StoryObject_Disable("StoryJade");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 40, 1);
        this.Character_Show_Item("Role_3", 0x5dd, "1006");
        this.CameraEnable("Camera_17");
        this.MoveCamera("Camera_17", "C17p2", 5f);
        base.Sleep(0.5f);
        // Wait_Camera_Stop names Camera_17, the camera just given MoveCamera to C17p2, and
        // base.Sleep(0.5f) is the only spacing before it. CameraRotateAroundReferencePoint on the
        // same camera is reached only after the wait returns.
        this.Wait_Camera_Stop("Camera_17");
        this.CameraRotateAroundReferencePoint("Camera_17", "C17T1", -10f, -1f);
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_Look_Character("Role_56", "Role_1");
        // BackWaitAnyKey is called twice, here after the Camera_17 look setup and again after
        // subtitle 0x1fd7. Nothing it returns is used, and the calls after it take no value from
        // it.
        this.BackWaitAnyKey();
        this.Character_TurnHead("Role_3", 2, 0.4f, 2f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.Character_PlayExpression_Up("Role_3", 0x3a7);
        base.Sleep(1f);
        this.ShowSubtitleMacro(-3, 0x1fac);
        this.Character_PlayExpression_Macro("Role_3", 0x3a7, 0x3a9);
        this.Character_Look_Character("Role_1", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fad);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x3a7, 0x3a6, 0.3f);
        // This is the only TurnHead here with first value 4 and extra numbers, 0.6f and 0.5f.
        // base.Sleep(1f) follows before the head is reset with 0 and the item is hidden.
        this.Character_TurnHead("Role_3", 4, 0.6f, 0.5f);
        base.Sleep(1f);
        this.Character_TurnHead("Role_3", 0);
        this.Character_Hide_Item("Role_3", 0x5dd, "1006");
        this.StoryObject_Teleport("Role_6", "R6p5-1");
        this.DestroyEffect_Character("Role_3", 0x7e1, "FU-Bone002");
        this.DestroyEffect_Character("Role_3", 0x7e2, "FU-Bone004");
        this.CameraEnable("Camera_18");
        this.CameraRotateAroundReferencePoint("Camera_18", "C18T1", 20f, 1f);
        this.Character_TurnHead("Role_3", 0);
        // Role_3 is moved to R3p5 and turned to 70f with 0f before Role_3 and Role_1 both look at
        // Role_56 ahead of Role_3's line.
        this.CharacterMoveAndWait("Role_3", "R3p5", 5, 0.5f);
        this.CharacterRotateToAngle("Role_3", 70f, 0f);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        // The speaker argument is -3, the same as the ShowSubtitleMacro calls for Role_3 in this
        // stretch.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x38, 2, -3, 0x1fae);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(-3, 0x1faf);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 0x1fb0);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.StoryObject_Look_Character("Role_6", "Role_56");
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        this.CameraEnable("Camera_19");
        this.MoveCamera("Camera_19", "C19p2", 4f);
        // Role_56 reaches R56p4 through CharacterMoveAndWait, turns to Role_1 and only then
        // speaks. Its speaker is -56 in this first subtitle macro, the ShowSubtitleMacro calls for
        // Role_56 pass 56, and its later subtitle macros pass 0x38, which is 56 in decimal.
        this.CharacterMoveAndWait("Role_56", "R56p4", 5, 0.5f);
        this.CharacterRotateToCharacter("Role_56", "Role_1", 0f);
        this.CameraRotateAroundReferencePoint("Camera_19", "C19T1", 15f, 1f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_56", 0x34, 0x35, -56, 0x1fb1);
        // 0x36 continues the 0x34 and 0x35 passed just before. The same three values recur for
        // Role_56 after the Camera_24 and Camera_28-1 cuts.
        this.Character_PlayAnimation_Queued_Macro("Role_56", 0x36, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fb2);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.CameraEnable("Camera_20");
        this.Character_Look_Character("Role_3", "Role_1");
        this.CameraRotateAroundReferencePoint("Camera_20", "C20T1", -40f, -1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1fb3);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fb4);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.Character_Look_Character("Role_3", "Role_1");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 0x1fb5);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_TurnHead("Role_1", 0);
        // CharacterRotateToAngleMacro turns Role_1 to 210f with 0.5f and 5. Then 0x3f and 0x40 go
        // through the Wait macro, the sound cue plays, and Role_407 is enabled before 0x41 is
        // queued, continuing the 0x3f, 0x40 run.
        this.CharacterRotateToAngleMacro("Role_1", 210f, 0.5f, 5);
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 0x3f, 0x40);
        this.Play_SoundEffect(0x1397, 1);
        // Role_407 is enabled here. Afterwards it is the target of Character_Look_StoryObject for
        // Role_1, Role_2 and Role_3, and its point R407p1 later receives Role_6 by teleport.
        this.StoryObject_Enable("Role_407");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x41, 1);
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_Look_Character("Role_3", "Role_56");
        this.StoryObject_Look_Character("Role_6", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 0x1f, 0x20);
        base.Sleep(1f);
        this.CharacterRotateToAngle("Role_56", 290f, 0f);
        this.CharacterRotateToAngle("Role_3", 55f, 0f);
        this.CameraEnable("Camera_22");
        this.CameraRotateAroundReferencePoint("Camera_22", "C22T1", -10f, -1f);
        // TurnHead, Character_PlayExpression_Up(0x387) and base.Sleep(2f) come before Role_56's
        // line. The same Up-then-Sleep(2f)-then-subtitle spacing is used for Role_3 and Role_2
        // later.
        this.Character_TurnHead("Role_56", 2, 0.6f, 3f);
        this.Character_PlayExpression_Up("Role_56", 0x387);
        base.Sleep(2f);
        this.ShowSubtitleMacro(56, 0x1fb6);
        this.Character_PlayExpression_Up_Queued("Role_56", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fb7);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.CameraEnable("Camera_23");
        this.CameraRotateAroundReferencePoint("Camera_23", "C23T1", 20f, 1f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayExpression_Up_Queued("Role_3", 0x38c, 0x38b, 3f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        // Role_3's two lines use 0x68, 0x69 and then 0x6a, the same three-step run used for Role_2
        // at Camera_10, with speaker -3 in both macros.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x68, 0x69, -3, 0x1fb8);
        this.Character_TurnHead("Role_56", 0);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x6a, 3, -3, 0x1fb9);
        this.Character_PlayExpression_Macro("Role_3", 0x38b, 0x391);
        this.Character_Look_Character("Role_1", "Role_56");
        this.StoryObject_Look_Character("Role_6", "Role_56");
        this.Character_PlayExpression_Up("Role_1", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fba);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_Look_Character("Role_3", "Role_1");
        // Role_3 is teleported to R3p5-1 between cuts rather than moved, and again to R3p5-2
        // before Camera_27. No wait call follows any teleport in this method.
        this.CharacterTeleport("Role_3", "R3p5-1");
        this.CharacterRotateToAngle("Role_1", 170f, 0f);
        this.CharacterRotateToAngle("Role_56", 320f, 0f);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 40, 1);
        this.CameraEnable("Camera_24");
        this.MoveCameraAndLookAtTarget("Camera_24", "C24p2", "C24T1", 20f);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_Look_Character("Role_56", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fbb);
        // This TurnHead passes only 2, with no extra numbers. Role_56's head is reset with 0 after
        // the next subtitle, before the third line.
        this.Character_TurnHead("Role_56", 2);
        this.Character_PlayExpression_Up_Queued("Role_56", 0x387, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fbc);
        this.Character_TurnHead("Role_56", 0);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_56", 0x34, 0x35, 0x38, 0x1fbd);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 0x1fbe);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_PlayExpression_Up_Queued("Role_56", 0x386, 0x385, 3f);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 0x36, 1);
        this.Character_Look_Character("Role_56", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fbf);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.Character_PlayExpression_Macro("Role_3", 0x3a8, 0x3a9);
        this.Character_Look_Character("Role_3", "Role_1");
        // TurnHead with 4 and no extra numbers is followed by Up(0x397), while the second line
        // switches to Up(0x396). The closing macro keeps 0x396 and the 0x3a4 from the last
        // Down_Queued.
        this.Character_TurnHead("Role_1", 4);
        this.Character_PlayExpression_Up("Role_1", 0x397);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fc0);
        this.Character_PlayExpression_Up("Role_1", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.ShowSubtitleMacro(1, 0x1fc1);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x3a4);
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.CameraEnable("Camera_26");
        this.CameraRotateAroundReferencePoint("Camera_26", "C26T1", 15f, 1f);
        this.Character_PlayExpression_Up("Role_56", 0x387);
        this.Character_TurnHead("Role_56", 2, 0.4f, 3f);
        this.ShowSubtitleMacro(56, 0x1fc2);
        // Down_Queued(0x3ba, 0x388, 2f) is followed by base.Sleep(2f), the same 2, before Role_56
        // looks back at Role_1. The block then repeats Up_Queued and Down_Queued ahead of subtitle
        // 0x1fc3.
        this.Character_PlayExpression_Down_Queued("Role_56", 0x3ba, 0x388, 2f);
        base.Sleep(2f);
        this.Character_Look_Character("Role_56", "Role_1");
        this.Character_PlayExpression_Up_Queued("Role_56", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fc3);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x3bb, 0x388, 3f);
        base.Sleep(2f);
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(56, 0x1fc4);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        this.Character_Look_Character("Role_3", "Role_1");
        // Role_3 is placed at R3p5-2 and given 13 and 14 before the Camera_27 cut. Role_3 then
        // speaks three lines in a row as speaker -3.
        this.CharacterTeleport("Role_3", "R3p5-2");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.CameraEnable("Camera_27");
        this.CameraRotateAroundReferencePoint("Camera_27", "C27T1", -15f, -0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 0x1fc5);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-3, 0x1fc6);
        this.Character_Look_Character("Role_1", "Role_3");
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-3, 0x1fc7);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 15, 2, -3, 0x1fc8);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        this.StoryObject_Teleport("Role_6", "R6p5-2");
        this.CameraEnable("Camera_28");
        this.CameraRotateAroundReferencePoint("Camera_28", "C28T1", 15f, 0.5f);
        this.Character_Look_Character("Role_1", "Role_56");
        this.StoryObject_Look_Character("Role_6", "Role_56");
        base.Sleep(1f);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        // TurnHead, base.Sleep(1f) and Up(0x397) come before subtitle 0x1fc9. The 0x3ba
        // Down_Queued with 1f and the base.Sleep(1f) after it space that line from 0x1fca.
        this.Character_TurnHead("Role_1", 2, 0.4f, 2f);
        base.Sleep(1f);
        this.Character_PlayExpression_Up("Role_1", 0x397);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 10, 11, 1, 0x1fc9);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 12, 1, 1, 0x1fca);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.ShowSubtitleMacro(1, 0x1fcb);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.CameraEnable("Camera_28-1");
        this.StoryObject_Look_Character("Role_6", "Role_56");
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_PlayExpression_Down_Queued("Role_56", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_56", 0x34, 0x35, 0x38, 0x1fcc);
        this.Character_PlayExpression_Macro("Role_56", 0x385, 0x388);
        // 0x36 goes through the Wait macro here, finishing the 0x34, 0x35, 0x36 run also used in
        // Role_56's Camera_19 block. MoveCameraAndLookAtTarget for Camera_28-1 comes after it
        // returns.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_56", 0x36, 1);
        this.MoveCameraAndLookAtTarget("Camera_28-1", "C28-1p2", "C28-1T1", 5f);
        this.Character_TurnHead("Role_56", 0);
        // Role_56 walks to R56p5 and turns to 310f. Then come effect 0x646, a clamped 0x293 that
        // is waited on by the same number, and effect 0x645, spaced by base.Sleep(1f).
        // string.Empty is passed where the Role_3 effects pass a bone name.
        this.CharacterMoveAndWait("Role_56", "R56p5", 5, 0.5f);
        this.CharacterRotateToAngle("Role_56", 310f, 0f);
        this.Play_SoundEffect(0x13eb, 1);
        this.CreateEffect_Character("Role_56", 0x646, string.Empty);
        base.Sleep(1f);
        this.CharacterPlayAnimationClampForever("Role_56", 0x293);
        this.WaitCharacterAnimationStop("Role_56", 0x293);
        base.Sleep(1f);
        this.CreateEffect_Character("Role_56", 0x645, string.Empty);
        base.Sleep(1f);
        this.CharacterRotateToAngle("Role_1", 180f, 0f);
        this.CharacterRotateToAngle("Role_3", 115f, 0f);
        // Role_1 and Role_3 are turned to fixed angles and set to look at Role_407 before
        // DisableCharacter removes Role_56. No call after this point names Role_56.
        this.Character_Look_StoryObject("Role_1", "Role_407");
        this.Character_Look_StoryObject("Role_3", "Role_407");
        this.StoryObject_Teleport("Role_6", "R6p5-1");
        this.StoryObject_TurnHead("Role_6", 0);
        this.DisableCharacter("Role_56");
        this.CameraEnable("Camera_29");
        this.MoveCameraAndLookAtTarget("Camera_29", "C29p2", "C29T1", 5f);
        // CreateEffect_Point places 0x57a at R407p1-1, and DestroyEffect_Point removes it with the
        // same point and number after subtitle 0x1fcd. The same pair is created again near the
        // end, after Role_1, Role_2, Role_3 and Role_6 have been disabled.
        this.CreateEffect_Point("R407p1-1", 0x57a);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x385, 3f);
        // Character_PlayExpression_Down, with no queue value, follows Up_Queued here. This
        // reverses the more common order of a plain Up followed by Down_Queued.
        this.Character_PlayExpression_Down("Role_1", 0x3b0);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(1, 0x1fcd);
        this.DestroyEffect_Point("R407p1-1", 0x57a);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x39a, 3f);
        this.Character_PlayExpression_Down("Role_1", 0x388);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
        // Role_6 is teleported onto R407p1 and given StoryObject_PlayAnim_Loop with 0x227, the
        // only looping call on a story object here. Role_6's next animation call is the 0xbc7 one
        // after the fade.
        this.StoryObject_Teleport("Role_6", "R407p1");
        this.StoryObject_PlayAnim_Loop("Role_6", 0x227);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 110, 3, -3, 0x1fce);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        this.Character_Look_StoryObject("Role_1", "Role_407");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x396, 3f);
        this.ShowSubtitleMacro(1, 0x1fcf);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b0, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x45, 1, 1, 0x1fd0);
        this.CharacterRotateToAngle("Role_1", 180f, 0f);
        this.CharacterRotateToAngle("Role_3", 80f, 0f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.CameraEnable("Camera_30");
        this.CameraRotateAroundReferencePoint("Camera_30", "C30T1", -10f, -1f);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 13, 14, 1, 0x1fd1);
        this.Character_PlayExpression_Down("Role_1", 0x3a4);
        // This CameraFadeTo passes 0 second, like the opening call, unlike the 1f used before
        // Camera_12 and at the end. The rebuild that follows, with Role_2 enabled again and every
        // active role teleported, sits before CameraFadeTo(0f, 1f).
        this.CameraFadeTo(1f, 0f);
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_3", 0);
        this.EnableCharacter("Role_2");
        this.CharacterTeleport("Role_2", "R2p5-1");
        this.CharacterTeleport("Role_1", "R1p6");
        this.CharacterTeleport("Role_3", "R3p6");
        this.StoryObject_Teleport("Role_6", "R6p6");
        this.StoryObject_Teleport("Role_255", "R255p2");
        this.CharacterPlayAnimation("Role_3", 20);
        this.CharacterPlayAnimation("Role_1", 14);
        this.CharacterPlayAnimation("Role_2", 1);
        this.StoryObject_PlayAnim("Role_6", 0xbc7);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        this.Character_PlayExpression_Macro("Role_3", 0x38b, 0x391);
        this.CharacterMove("Role_2", "R2p6", 5, 0.5f);
        this.CameraEnable("Camera_32");
        this.CameraRotateAroundReferencePoint("Camera_32", "C32T1", 20f, 1f);
        this.CharacterMove("Role_2", "R2p6", 5, 0.5f, 1);
        this.CameraFadeTo(0f, 1f);
        base.Sleep(1f);
        // WaitCharacterMove names R2p6, the target of the moves above, and the base.Sleep(1f)
        // after the fade-in is issued before it. The rotation to 320f and the mutual look come
        // only after it returns.
        this.WaitCharacterMove("Role_2", "R2p6");
        this.CharacterRotateToAngle("Role_2", 320f, 0f);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1fd2);
        this.CameraEnable("Camera_33");
        this.CameraRotateAroundReferencePoint("Camera_33", "C33T1", 90f, 1f);
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1fd3);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fd4);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_PlayExpression_Up("Role_2", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(2, 0x1fd5);
        this.Character_PlayExpression_Macro("Role_2", 0x396, 0x388);
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 15, 1, 1, 0x1fd6);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(-3, 0x1fd7);
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        this.BackWaitAnyKey();
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(1, 0x1fd8);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.CharacterRotateToAngle("Role_3", 90f, 0f);
        // TurnHead with 3, base.Sleep(1f), then TurnHead with 2, 0.6f and 3f, Up_Queued and
        // base.Sleep(2f) space Role_3's first line after the Camera_34 cut.
        this.Character_TurnHead("Role_3", 3);
        this.CameraEnable("Camera_34");
        this.CameraRotateAroundReferencePoint("Camera_34", "C34T1", 15f, 1f);
        base.Sleep(1f);
        this.Character_TurnHead("Role_3", 2, 0.6f, 3f);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x3a7, 0x3a6, 1.5f);
        base.Sleep(2f);
        this.ShowSubtitleMacro(-3, 0x1fd9);
        this.Character_PlayExpression_Up("Role_3", 0x38d);
        this.Character_TurnHead("Role_3", 3, 0.6f, 3f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(-3, 0x1fda);
        this.Character_PlayExpression_Macro("Role_3", 0x38d, 0x391);
        // The three roles are teleported to R1p7, R2p7 and R3p6-1 between cuts, without a fade.
        // Role_3 is later moved between R3p6-2 and R3p6-1 the same way, each time just before a
        // camera change.
        this.CharacterTeleport("Role_1", "R1p7");
        this.CharacterTeleport("Role_2", "R2p7");
        this.CharacterTeleport("Role_3", "R3p6-1");
        this.Character_TurnHead("Role_3", 0);
        this.CameraEnable("Camera_35");
        this.MoveCameraAndLookAtTarget("Camera_35", "C35p2", "C35T1", 5f);
        // 0x15 is queued for Role_3 here. WaitCharacterAnimationStop with the same 0x15 is issued
        // only after Role_1's two subtitles, so those lines come before the wait for Role_3.
        this.Character_PlayAnimation_Queued_Macro("Role_3", 0x15, 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(1, 0x1fdb);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.ShowSubtitleMacro(1, 0x1fdc);
        this.WaitCharacterAnimationStop("Role_3", 0x15);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayExpression_Down("Role_3", 0x3b0);
        // From here on Role_3 speaks as 3 rather than -3, in both ShowSubtitleMacro and the
        // subtitle macro's speaker argument.
        this.ShowSubtitleMacro(3, 0x1fdd);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x38, 1, 3, 0x1fde);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        this.Character_PlayExpression_Up("Role_2", 0x398);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(2, 0x1fdf);
        this.Character_PlayExpression_Macro("Role_2", 0x398, 0x39a);
        this.CameraEnable("Camera_36");
        this.CameraRotateAroundReferencePoint("Camera_36", "C36T1", -15f, -1f);
        this.Character_TurnHead("Role_3", 2, 0.4f, 2f);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x387, 0x385, 2f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(3, 0x1fe0);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x38, 2, 3, 0x1fe1);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        this.CameraEnable("Camera_37");
        this.MoveCameraAndLookAtTarget("Camera_37", "C37p2", "C37T1", 10f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x49, 0x4a, 2, 0x1fe2);
        this.Character_PlayExpression_Macro("Role_2", 0x398, 0x39a);
        this.Character_TurnHead("Role_3", 2, 0.4f, 2f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(3, 0x1fe3);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        this.Character_Look_Character("Role_3", "Role_2");
        // Role_2 and Role_1 look at Role_407 through Character_Look_StoryObject while Role_3 looks
        // at Role_2, and Role_2 then speaks with 0x4b and 1.
        this.Character_Look_StoryObject("Role_2", "Role_407");
        this.Character_Look_StoryObject("Role_1", "Role_407");
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x396, 3f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x4b, 1, 2, 0x1fe4);
        this.Character_PlayExpression_Macro("Role_2", 0x396, 0x39a);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_Look_Character("Role_2", "Role_1");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x38, 1, 1, 0x1fe5);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_TurnHead("Role_2", 0);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 10, 11, 2, 0x1fe6);
        this.CameraEnable("Camera_37-1");
        // CameraStartToLookAtPoint is issued before MoveCamera for Camera_37-1, Camera_37-2 and
        // Camera_39, each aimed at its own T1 point before the 20f move. The Camera_3, 24, 28-1,
        // 29, 35 and 37 shots instead pass both points to MoveCameraAndLookAtTarget in one call.
        this.CameraStartToLookAtPoint("Camera_37-1", "C37-1T1");
        this.MoveCamera("Camera_37-1", "C37-1p2", 20f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x38, 2, 3, 0x1fe7);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(3, 0x1fe8);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 12, 1, 2, 0x1fe9);
        this.Character_PlayExpression_Macro("Role_2", 0x385, 0x388);
        this.Character_TurnHead("Role_2", 2);
        this.CameraEnable("Camera_37-2");
        this.CameraStartToLookAtPoint("Camera_37-2", "C37-2T1");
        this.MoveCamera("Camera_37-2", "C37-2p2", 20f);
        this.Character_PlayExpression_Up_Queued("Role_3", 0x386, 0x38b, 1f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3ba, 0x391, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(3, 0x1fea);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x38, 3, 3, 0x1feb);
        this.Character_PlayExpression_Macro("Role_3", 0x38b, 0x391);
        this.CameraEnable("Camera_38");
        // MoveCamera on Camera_38 uses 3f, and Up(0x396) with base.Sleep(2f) come before Role_2's
        // single line, which has no closing macro before the teleport of Role_3.
        this.MoveCamera("Camera_38", "C38p2", 3f);
        this.Character_PlayExpression_Up("Role_2", 0x396);
        base.Sleep(2f);
        this.ShowSubtitleMacro(2, 0x1fec);
        this.CharacterTeleport("Role_3", "R3p6-2");
        this.CharacterRotateToAngle("Role_1", 210f, 0f);
        this.CharacterRotateToAngle("Role_2", 310f, 0f);
        this.Character_Look_Character("Role_2", "Role_1");
        this.CameraEnable("Camera_39");
        this.CameraStartToLookAtPoint("Camera_39", "C39T1");
        this.MoveCamera("Camera_39", "C39p2", 20f);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(2, 0x1fed);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_2", 0x38, 1, 2, 0x1fee);
        this.Character_PlayExpression_Macro("Role_2", 0x396, 0x39a);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        // Role_1's run over 0x1fef to 0x1ff1 keeps Down_Queued at (0x3a5, 0x3a4) for each line,
        // and the closing macro passes (0x385, 0x3a4).
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 70, 0x47, 1, 0x1fef);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.ShowSubtitleMacro(1, 0x1ff0);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x66, 1, 1, 0x1ff1);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x3a4);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x397, 0x396, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3bb, 0x388, 1f);
        base.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(2, 0x1ff2);
        this.Character_PlayExpression_Macro("Role_2", 0x396, 0x39a);
        this.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x389, 0x388, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x42, 0x43, 1, 0x1ff3);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // 0x44 again continues 0x42 and 0x43 from the subtitle macro just before, the same run
        // used before the Camera_11-1 move. Role_2 is queued 13 and 14 straight after.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 13, 14);
        this.CharacterTeleport("Role_3", "R3p6-1");
        this.CameraEnable("Camera_40");
        this.MoveCamera("Camera_40", "C40p2", 8f);
        this.Character_Look_Character("Role_3", "Role_2");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        // Role_3's 0x34 and 0x35 here are continued by 0x36 in the next subtitle macro, with
        // speaker 3 in both.
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x34, 0x35, 3, 0x1ff4);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 0x36, 2, 3, 0x1ff5);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_Look_Character("Role_3", "Role_2");
        this.ShowSubtitleMacro(2, 0x1ff6);
        this.Character_Look_Character("Role_2", "Role_3");
        this.Character_PlayExpression_Up_Queued("Role_2", 0x387, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        this.Character_PlayAnimationQueued_Subtitle_Macro("Role_3", 110, 3, 3, 0x1ff7);
        this.Character_PlayExpression_Macro("Role_3", 0x385, 0x391);
        // Head turns are reset with 0 for all three roles, and Role_1 and Role_2 are rotated
        // toward Role_3 before the Camera_41 cut.
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_2", 0);
        this.Character_TurnHead("Role_3", 0);
        this.CharacterRotateToCharacter("Role_1", "Role_3", 0f);
        this.CharacterRotateToCharacter("Role_2", "Role_3", 0f);
        this.CameraEnable("Camera_41");
        // Camera_41 gets -270f with -8f. It is followed by the sound cue, Role_3's 0xf8, and
        // effects 0x51a and 0x51c on Role_3 with base.Sleep gaps of 1, 2 and 1. Effect 0x51e is
        // then added to all three roles with empty bone strings.
        this.CameraRotateAroundReferencePoint("Camera_41", "C41T1", -270f, -8f);
        this.Play_SoundEffect(0x13ec, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 0xf8, 1);
        base.Sleep(1f);
        this.CreateEffect_Character("Role_3", 0x51a, string.Empty);
        base.Sleep(2f);
        this.CreateEffect_Character("Role_3", 0x51c, string.Empty);
        base.Sleep(1f);
        this.CreateEffect_Character("Role_1", 0x51e, string.Empty);
        this.CreateEffect_Character("Role_2", 0x51e, string.Empty);
        this.CreateEffect_Character("Role_3", 0x51e, string.Empty);
        base.Sleep(0.5f);
        // Role_1, Role_2 and Role_3 are disabled together, and Role_6 through StoryObject_Disable,
        // after base.Sleep(0.5f) following the 0x51e effects. The point effect 0x57a at R407p1-1
        // is then created again.
        this.DisableCharacter("Role_1");
        this.DisableCharacter("Role_2");
        this.DisableCharacter("Role_3");
        this.StoryObject_Disable("Role_6");
        base.Sleep(0.5f);
        this.CreateEffect_Point("R407p1-1", 0x57a);
        base.Sleep(2f);
        // CameraFadeTo(1f, 1f) and base.Sleep(1f) come before PlayStory(0xfa1, "ME15003").
        // PlayStory is the last call and the only one here that names another story key, so any
        // statement added after it would run after that hand-off.
        this.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        this.PlayStory(0xfa1, "ME15003");
    }
}
