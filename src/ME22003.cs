/// <summary>
/// Scripts one cutscene as an ordered run of calls inherited from M_StoryBase, made from
/// InitStories. It sets light, sound and music, then enables and poses the roles and story objects.
/// A dialogue follows, mainly between Role_62, Role_5, Role_1 and Role_2, built from subtitles,
/// queued expressions, camera moves and teleports, with one wait for a key. It ends by changing map
/// music, fading and calling BackToExplore.
/// </summary>
public class ME22003 : M_StoryBase
{
  protected override void InitStories()
  {
    this.ChangeAmbientLight(63, 82, 110);
    // This CameraFadeTo(1f, 0.0f) and the later CameraFadeTo(0.0f, 1f) enclose every enable,
    // animation and facing call, so all the setup comes before that second fade call.
    this.CameraFadeTo(1f, 0.0f);
    this.Scene_Sound(171, 1, 0.7f);
    this.Story_Music(189, 0, 2, 0, 0.0f, 1f);
    this.CameraEnable("Camera_1");
    this.EnableCharacter("Role_1");
    this.EnableCharacter("Role_2");
    this.EnableCharacter("Role_3");
    this.EnableCharacter("Role_4");
    this.EnableCharacter("Role_5");
    // Role_6 and Role_239 to Role_242 go through the StoryObject_ calls here and throughout, while
    // the other roles use the Character calls. New steps for a name should use the same family.
    this.StoryObject_Enable("Role_6");
    this.EnableCharacter("Role_62");
    this.EnableCharacter("Role_214");
    this.EnableCharacter("Role_215");
    this.EnableCharacter("Role_216");
    this.EnableCharacter("Role_217");
    this.EnableCharacter("Role_274");
    this.StoryObject_Enable("Role_239");
    this.StoryObject_Enable("Role_240");
    this.StoryObject_Enable("Role_241");
    this.StoryObject_Enable("Role_242");
    this.CharacterPlayAnimation("Role_1", 108);
    this.CharacterPlayAnimation("Role_2", 108);
    this.CharacterPlayAnimation("Role_3", 108);
    this.CharacterPlayAnimation("Role_4", 108);
    this.CharacterPlayAnimation("Role_5", 521);
    this.StoryObject_PlayAnim("Role_6", 3012);
    // Weapons are shown for Role_1, 2, 3 and 5 only, and the Character_Hide_Weapon calls later
    // cover the same four, so the two lists must match.
    this.Character_Show_Weapon("Role_1");
    this.Character_Show_Weapon("Role_2");
    this.Character_Show_Weapon("Role_3");
    this.Character_Show_Weapon("Role_5");
    this.CharacterRotateToCharacter("Role_1", "Role_62", 0.0f);
    this.CharacterRotateToCharacter("Role_2", "Role_62", 0.0f);
    this.CharacterRotateToCharacter("Role_3", "Role_62", 0.0f);
    this.CharacterRotateToCharacter("Role_4", "Role_62", 0.0f);
    this.CharacterRotateToCharacter("Role_5", "Role_62", 0.0f);
    this.Character_Look_Character("Role_1", "Role_62");
    this.Character_Look_Character("Role_2", "Role_62");
    this.Character_Look_Character("Role_3", "Role_62");
    this.Character_Look_Character("Role_4", "Role_62");
    this.Character_Look_Character("Role_5", "Role_62");
    // The pair set here is each role's resting expression. After a spoken line the script calls
    // Character_PlayExpression_Macro with the same pair again, as Role_5 does with 918 and 922.
    this.Character_PlayExpression_Macro("Role_1", 918, 922);
    this.Character_PlayExpression_Macro("Role_2", 918, 922);
    this.Character_PlayExpression_Macro("Role_3", 918, 922);
    this.Character_PlayExpression_Macro("Role_4", 918, 922);
    this.Character_PlayExpression_Macro("Role_5", 918, 922);
    this.Character_PlayExpression_Macro("Role_62", 930, 925);
    // Role_62 uses the ClampForever variant, unlike the plain CharacterPlayAnimation calls for the
    // others, and later switches to 531 and 532 the same way.
    this.CharacterPlayAnimationClampForever("Role_62", 486);
    this.CharacterPlayAnimation("Role_214", 1);
    this.CharacterPlayAnimation("Role_215", 194);
    this.CharacterPlayAnimation("Role_216", 194);
    this.CharacterPlayAnimation("Role_217", 194);
    this.Character_PlayExpression_Macro("Role_214", 939, 940);
    this.Character_PlayExpression_Macro("Role_215", 939, 940);
    this.Character_PlayExpression_Macro("Role_216", 939, 940);
    this.Character_PlayExpression_Macro("Role_217", 939, 940);
    this.CharacterPlayAnimation("Role_274", 272);
    this.StoryObject_PlayAnim("Role_239", 272);
    this.StoryObject_PlayAnim("Role_240", 272);
    this.StoryObject_PlayAnim("Role_241", 272);
    this.StoryObject_PlayAnim("Role_242", 272);
    this.Character_PlayExpression_Macro("Role_274", 903, 904);
    // Camera_1 is given its look-at point and its move to C1p2 before the fade-in call, so the
    // shot is already set when that fade call runs.
    this.CameraStartToLookAtPoint("Camera_1", "C1T1");
    this.MoveCamera("Camera_1", "C1p2", 10f);
    this.CameraFadeTo(0.0f, 1f);
    this.Sleep(1.5f);
    // In each CharacterMove the last argument equals the role's starting animation: 194 for
    // Role_215 to Role_217, and 1 for Role_214, which also takes 5 where the others take 195.
    this.CharacterMove("Role_216", "R216p2", 195, 1.5f, 194);
    this.CharacterMove("Role_217", "R217p2", 195, 1.5f, 194);
    this.CharacterMove("Role_214", "R214p2", 5, 1.5f, 1);
    this.CharacterMove("Role_215", "R215p2", 195, 1.5f, 194);
    this.Character_PlayExpression_Down_Queued("Role_216", 941, 940, 3f);
    // The first argument matches the speaking role's number, here 216 for Role_216. Many lines sit
    // between a queued expression on that role and a call restoring its resting pair.
    this.ShowSubtitleMacro(216, 16160);
    this.Character_PlayExpression_Macro("Role_216", 939, 940);
    // Role_214 to Role_217 are disabled once their line is done and are not referenced again, so
    // later steps must not target them.
    this.DisableCharacter("Role_214");
    this.DisableCharacter("Role_215");
    this.DisableCharacter("Role_216");
    this.DisableCharacter("Role_217");
    // Camera_2 is entered only through this cross-fade, with no CameraEnable or look-at call.
    // Camera_6 is entered the same way near the end.
    this.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
    this.MoveCamera("Camera_2", "C2p2", 15f);
    this.Story_Music(125, 125, 2, 0, 0.0f, 1f);
    this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
    this.ShowSubtitleMacro(5, 16161);
    this.Character_PlayExpression_Macro("Role_5", 918, 922);
    this.Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
    this.ShowSubtitleMacro(62, 16162);
    this.Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
    this.ShowSubtitleMacro(62, 16163);
    this.Character_PlayExpression_Macro("Role_62", 930, 925);
    // Role_5 gets both an Up and a Down queued expression before the same subtitle, then
    // Character_PlayExpression_Macro with 901 and 904 after it.
    this.Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
    this.Character_PlayExpression_Down_Queued("Role_5", 944, 904, 2f);
    this.ShowSubtitleMacro(5, 16164);
    this.Character_PlayExpression_Macro("Role_5", 901, 904);
    this.Character_PlayExpression_Up("Role_62", 929);
    this.Character_PlayExpression_Down_Queued("Role_62", 926, 925, 3f);
    this.ShowSubtitleMacro(62, 16165);
    this.Character_PlayExpression_Macro("Role_62", 909, 925);
    this.Character_TurnHead("Role_5", 2, 0.4f, 4f);
    this.Character_PlayExpression_Up_Queued("Role_5", 935, 934, 2f);
    this.ShowSubtitleMacro(5, 16166);
    this.Character_PlayExpression_Macro("Role_5", 934, 904);
    this.Character_PlayExpression_Down_Queued("Role_62", 933, 932, 3f);
    this.ShowSubtitleMacro(62, 16167);
    this.Character_PlayExpression_Down_Queued("Role_62", 933, 932, 3f);
    this.ShowSubtitleMacro(62, 16168);
    // This is the only BackWaitAnyKey call. Everything after it, from Role_62's animation 531 on,
    // follows it in order.
    this.BackWaitAnyKey();
    this.CharacterPlayAnimationClampForever("Role_62", 531);
    this.CameraEnable("Camera_3");
    this.CameraStartToLookAtPoint("Camera_3", "C3T1");
    this.ShowSubtitleMacro(62, 16169);
    this.MoveCamera("Camera_3", "C3p2", 5f);
    // Animation 532 is started with ClampForever, and WaitCharacterAnimationStop below names the
    // same id, so changing one means changing the other.
    this.CharacterPlayAnimationClampForever("Role_62", 532);
    this.Character_PlayExpression_Up("Role_62", 930);
    this.ShowSubtitleMacro(62, 16171);
    this.Character_PlayExpression_Macro("Role_62", 930, 904);
    this.WaitCharacterAnimationStop("Role_62", 532);
    // After the wait, the weapons shown earlier are hidden and the roles move off the 108 and 521
    // animations they held since setup.
    this.Character_Hide_Weapon("Role_1");
    this.Character_Hide_Weapon("Role_2");
    this.Character_Hide_Weapon("Role_3");
    this.Character_Hide_Weapon("Role_5");
    this.CharacterPlayAnimation("Role_1", 1);
    this.CharacterPlayAnimation("Role_2", 1);
    this.CharacterPlayAnimation("Role_3", 2);
    this.CharacterPlayAnimation("Role_4", 1);
    this.CharacterPlayAnimation("Role_5", 1);
    this.Character_PlayExpression_Macro("Role_3", 936, 937);
    this.Character_PlayExpression_Macro("Role_4", 936, 937);
    this.Character_Look_Character("Role_1", "Role_62");
    this.Character_Look_Character("Role_2", "Role_62");
    this.Character_Look_Character("Role_3", "Role_62");
    this.Character_Look_Character("Role_4", "Role_62");
    this.Character_Look_Character("Role_5", "Role_62");
    this.CharacterTeleport("Role_62", "R62p2");
    this.CameraEnable("Camera_4");
    this.CameraStartToLookAtPoint("Camera_4", "C4T1");
    this.MoveCamera("Camera_4", "C4p2", 20f);
    this.Character_PlayExpression_Up_Queued("Role_1", 902, 925, 1f);
    this.Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
    this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
    this.ShowSubtitleMacro(1, 16172);
    this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
    this.ShowSubtitleMacro(1, 16173);
    this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
    this.ShowSubtitleMacro(1, 16174);
    this.Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
    this.ShowSubtitleMacro(1, 16175);
    this.Character_PlayExpression_Macro("Role_1", 924, 925);
    this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
    this.ShowSubtitleMacro(2, 16176);
    this.Character_PlayExpression_Macro("Role_2", 918, 922);
    // Look-at targets are reset when the speaker changes: here the others face Role_2 and Role_2
    // faces Role_1.
    this.Character_Look_Character("Role_2", "Role_1");
    this.Character_Look_Character("Role_1", "Role_2");
    this.Character_Look_Character("Role_3", "Role_2");
    this.Character_Look_Character("Role_4", "Role_2");
    this.Character_Look_Character("Role_5", "Role_2");
    // Role_6 plays queued story-object animations alongside Role_2's queued animations and lines.
    // 3007 follows 3006 and 3005, and 1 follows 3008 and 3009.
    this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3006, 3007);
    this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
    this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
    this.ShowSubtitleMacro(2, 16177);
    this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
    this.ShowSubtitleMacro(2, 16178);
    this.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 3f);
    this.ShowSubtitleMacro(2, 16179);
    this.Character_PlayExpression_Macro("Role_2", 918, 922);
    this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3005, 3007);
    this.Character_PlayExpression_Up("Role_1", 924);
    this.Character_PlayExpression_Down_Queued("Role_1", 954, 925, 1f);
    this.Sleep(1f);
    this.ShowSubtitleMacro(1, 16180);
    // Role_1 to Role_4 move to their p2 points, and the look-at calls right after set their
    // targets again. Role_5 is not teleported and only turns its head.
    this.CharacterTeleport("Role_1", "R1p2");
    this.CharacterTeleport("Role_2", "R2p2");
    this.CharacterTeleport("Role_3", "R3p2");
    this.CharacterTeleport("Role_4", "R4p2");
    this.Character_Look_Character("Role_1", "Role_2");
    this.Character_Look_Character("Role_3", "Role_1");
    this.Character_Look_Character("Role_4", "Role_1");
    this.Character_TurnHead("Role_5", 2);
    this.Character_PlayExpression_Macro("Role_1", 918, 922);
    this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
    this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3008, 1);
    this.CameraEnable("Camera_5");
    // Role_6 is teleported to R6p2 here and to R6p3 just before the final camera cross-fade.
    this.StoryObject_Teleport("Role_6", "R6p2");
    this.CameraEnable("Camera_5");
    this.MoveCamera("Camera_5", "C5p2", 10f);
    this.Character_PlayExpression_Up("Role_5", 935);
    this.ShowSubtitleMacro(5, 16181);
    this.ShowSubtitleMacro(5, 16182);
    this.CameraEnable("Camera_5-1");
    this.CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
    this.MoveCamera("Camera_5-1", "C5-1p2", 20f);
    this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3009, 1);
    this.Character_PlayExpression_Up_Queued("Role_5", 935, 934, 1f);
    this.Sleep(1f);
    this.Character_TurnHead("Role_5", 4, 0.4f, 4f);
    this.ShowSubtitleMacro(5, 16183);
    this.ShowSubtitleMacro(5, 16184);
    this.Character_TurnHead("Role_5", 2);
    this.Character_PlayExpression_Up_Queued("Role_5", 903, 901, 1f);
    this.Character_PlayExpression_Down_Queued("Role_5", 955, 904, 1f);
    this.Sleep(1f);
    this.ShowSubtitleMacro(5, 16185);
    this.ShowSubtitleMacro(5, 16186);
    this.Character_TurnHead("Role_5", 4, 0.4f, 4f);
    this.Character_PlayExpression_Down("Role_5", 913);
    this.ShowSubtitleMacro(5, 16187);
    this.Character_PlayExpression_Macro("Role_5", 907, 913);
    this.ShowSubtitleMacro(5, 16188);
    this.Character_PlayExpression_Macro("Role_5", 907, 913);
    this.CharacterRotateToAngle("Role_5", 300f, 0.0f);
    this.CharacterPlayAnimation("Role_5", 3);
    this.Character_Look_Character("Role_5", "Role_1");
    this.StoryObject_Teleport("Role_6", "R6p3");
    this.CameraCrossFade("Camera_5-1", "Camera_6", 0.5f);
    this.MoveCamera("Camera_6", "C6p2", 15f);
    this.Sleep(3f);
    // The closing steps set map music for 3001, turn story music off, fade with CameraFadeTo(1f,
    // 1f) and sleep 1f. BackToExplore is the final call.
    this.Change_Map_Music(3001, 102, 102, 2);
    this.Story_Music_Off(1, 0.0f);
    this.CameraFadeTo(1f, 1f);
    this.Sleep(1f);
    this.BackToExplore();
  }
}
