/// <summary>
/// Plays one scripted scene as a single straight run of calls. The base class's InitStories hook is
/// overridden with roughly seven hundred calls into M_StoryBase helpers, with no branches, loops,
/// fields or return values. Actors, cameras, look targets and waypoints are all addressed by string
/// names such as Role_5, Camera_13 and R5p4, so every name here must match one the scene knows.
/// Animation, expression, sound and subtitle entries are passed as raw numeric ids. Call order is
/// the only control: a camera is enabled or cross-faded in before it is moved or aimed, a role or
/// object is enabled before it is driven, and each wait call names the same target as the earlier
/// call it waits on. The scene ends with a camera fade and a PlayStory call naming ME21003.
/// </summary>
public class ME21002 : M_StoryBase
{
    /// <summary>
    /// The constructor does nothing; all of the scene's setup and timing live in InitStories.
    /// </summary>
    public ME21002()
    {
    }

    /// <summary>
    /// Timing comes only from call order, the Sleep calls, the Wait-named helpers and the float
    /// arguments passed to the helpers. Nothing in this class keeps time or state itself, so moving
    /// a call moves every step after it.
    /// </summary>
    protected override void InitStories()
    {
        // Scene-wide light and sound are set first, before any camera or role is touched. The
        // integers are raw values with no named constants in this class.
        this.ChangeAmbientLight(0x4e, 0x57, 100);
        this.Scene_Sound(0xad, 1, 0.2f);
        // Opens a bracket that the later CameraFadeTo(0f, 1f) closes. Every enable, first
        // animation and placement call between the two runs while the fade value is 1, and the
        // second call takes it back to 0 over its second argument. New setup for the opening shot
        // belongs inside this span.
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_5");
        // The four objects enabled here are the ones later passed to CameraStartToLookAtObject,
        // StoryObject_Move_PlayAnim or StoryObject_Move (C1T1, C2T1, C9T1, CsT1). They are enabled
        // long before Camera_9 and Camera_star use them, so removing one of these calls affects
        // shots much further down.
        this.StoryObject_Enable("C1T1");
        this.StoryObject_Enable("C2T1");
        this.StoryObject_Enable("C9T1");
        this.StoryObject_Enable("CsT1");
        // Throughout this method, lookpoint1 is passed to Character_Look_StoryObject only for
        // Role_5 and lookpoint2 only for Role_1. Keep that pairing when a look call is copied from
        // one role to the other.
        this.StoryObject_Enable("lookpoint1");
        this.StoryObject_Enable("lookpoint2");
        this.CharacterPlayAnimation("Role_1", 20);
        this.CharacterPlayAnimation("Role_5", 3);
        this.Character_TurnHead("Role_1", 1);
        // Camera_1 is given its look target before C1T1 starts moving toward C1T1p2, so the aim is
        // in place when the move begins. The same aim-then-move order is used later for Camera_9
        // with C9T1 and for Camera_star with CsT1.
        this.CameraStartToLookAtObject("Camera_1", "C1T1");
        this.StoryObject_Move_PlayAnim("C1T1", "C1T1p2", 0, 0.5f);
        this.CameraFadeTo(0f, 1f);
        // Two back-to-back Sleep calls give three seconds in all after the fade back to 0 is
        // started. The same 1f-then-2f pair follows the second fade-in further down.
        this.Sleep(1f);
        this.Sleep(2f);
        // Role_5 is sent toward R5p3, and one second later both roles are teleported, Role_5 onto
        // R5p3 itself. The next shot's placement therefore does not depend on the walk having
        // finished.
        this.CharacterMove("Role_5", "R5p3", 5, 0.5f, 1);
        this.Sleep(1f);
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_5", "R5p3");
        this.CharacterMove("Role_5", "R5p4", 5, 0.5f, 1);
        // Each MoveCamera call in this method targets a camera that was just enabled or
        // cross-faded in. Its point name follows the camera's number (C2p2 for Camera_2, C18-1p2
        // for Camera_18-1), and its float ranges here from 5f to 30f.
        this.CameraEnable("Camera_2");
        this.MoveCamera("Camera_2", "C2p2", 5f);
        // Waits on Role_5 and R5p4, the same role and target given to the CharacterMove call just
        // before. The camera calls placed between the two are issued before the wait. If the move
        // target changes and this target does not, the wait names a point the role is not heading
        // to.
        this.WaitCharacterMove("Role_5", "R5p4");
        // In every CharacterRotateToAngle call here the angles fall between 260f and 340f and the
        // second argument is 0f. StoryObject_RotateTo_Angle for Role_6 is the only rotation that
        // passes a nonzero second value.
        this.CharacterRotateToAngle("Role_5", 275f, 0f);
        // This is the only use of this helper on a character rather than a story object. Its
        // second id, 20, is the same id given to CharacterPlayAnimation for both roles at the
        // start.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_5", 0x13, 20);
        this.Character_TurnHead("Role_1", 4, 1.1f, 3f);
        this.StoryObject_Move_PlayAnim("C2T1", "C2T1p2", 0, 3f);
        // A dialogue entry is built from up to four calls. First comes an upper expression (Up or
        // Up_Queued), then a lower one (Down_Queued with two ids and a float from 0.5f to 4f),
        // then the ShowSubtitleMacro, and finally a closing Character_PlayExpression_Macro with an
        // upper and a lower id. The ids pass through unchanged, so compare nearby entries when
        // editing.
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        // ShowSubtitleMacro takes a role number and then a text id. The role number follows the
        // digit in the speaker's name (1, 5, 3, and 6 for the single Role_6 entry). Across this
        // call and ShowFullScreenSubtitleMacro, the text ids rise in call order from 14018 to
        // 14153, with a gap after 14019. Keep that order when entries are inserted or moved.
        this.ShowSubtitleMacro(1, 14018);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14019);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
        // Here a pair of queued expressions is followed by Sleep(1f) and no subtitle, a pattern
        // that recurs through the method for a silent reaction. The Sleep is the only delay
        // between it and the next entry.
        this.Sleep(1f);
        this.Character_TurnHead("Role_1", 1);
        this.Character_TurnHead("Role_5", 0);
        // Role_5 receives this same clamp-forever id three times, and each time a
        // Character_TurnHead call with 0 for Role_5 comes just before it.
        this.CharacterPlayAnimationClampForever("Role_5", 0x20a);
        // The suffixed points R5p4-1 and R5p4-2 are separate placements used for later shots, so
        // R5p4 itself stays the target of the earlier move and wait.
        this.CharacterTeleport("Role_5", "R5p4-1");
        this.CameraEnable("Camera_3");
        this.CameraStartToLookAtPoint("Camera_3", "C3T1");
        this.MoveCamera("Camera_3", "C3p2", 8f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.ShowSubtitleMacro(5, 14034);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(5, 14035);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(5, 14036);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x3a9);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x3b0);
        this.ShowSubtitleMacro(1, 14037);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x3a7, 0x3a6, 3f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14038);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Up("Role_5", 0x3a8);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14039);
        this.Character_PlayExpression_Macro("Role_5", 0x3a8, 0x388);
        // Some cameras get only a MoveCamera call with no aim call. Camera_11, Camera_18,
        // Camera_20-1 and Camera_25 are enabled with no move or aim call at all.
        this.CharacterRotateToAngle("Role_1", 320f, 0f);
        this.CameraEnable("Camera_4");
        this.MoveCamera("Camera_4", "C4p2", 8f);
        // Most calls to this helper pass 20 as the second id. The three-argument form appears once
        // for Role_1. The 520/0x1d3 and 0x1d5/0x1d3 pairs are used only after Role_1 has been
        // clamped to 0x1d3 following the second fade.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 20);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14040);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14041);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.CharacterTeleport("Role_5", "R5p4-2");
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.CharacterPlayAnimation("Role_5", 20);
        this.CameraEnable("Camera_5");
        this.CameraStartToLookAtPoint("Camera_5", "C5T1");
        this.MoveCamera("Camera_5", "C5p2", 30f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x38b, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x391, 2f);
        this.Sleep(2f);
        // In this method Character_TurnHead takes an int from 0 to 4, sometimes followed by two
        // floats. A call with 0 often comes just before that role is teleported, rotated or given
        // a loop or clamp-forever animation.
        this.Character_TurnHead("Role_5", 2);
        this.Sleep(1f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x396, 1f);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(5, 14042);
        this.Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3bb, 0x388, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(1, 14043);
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_TurnHead("Role_1", 3);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14044);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.ShowSubtitleMacro(1, 14045);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x388);
        this.Character_PlayExpression_Up("Role_5", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(5, 14046);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x388);
        this.Character_TurnHead("Role_1", 1);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14047);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x388, 1f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x17, 20);
        this.Character_PlayExpression_Up("Role_5", 0x398);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(5, 14048);
        this.Character_PlayExpression_Macro("Role_5", 0x398, 0x39a);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(1, 14049);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x388, 1f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_5", 1);
        this.Character_PlayExpression_Up("Role_5", 0x38b);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(5, 14050);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(1, 14051);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x3b0);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Up("Role_5", 0x38f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(5, 14052);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        this.Character_TurnHead("Role_1", 1);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(1, 14053);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Both roles are turned to new angles before Camera_6 is enabled. Rotating first and then
        // enabling the camera recurs at several camera changes in this method.
        this.CharacterRotateToAngle("Role_1", 330f, 0f);
        this.CharacterRotateToAngle("Role_5", 270f, 0f);
        this.Character_TurnHead("Role_5", 3, 1.5f, 3f);
        this.CameraEnable("Camera_6");
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 15f);
        this.Character_PlayExpression_Up("Role_5", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(5, 14054);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14055);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(1, 14056);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(1, 14057);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x3b0);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x17, 20);
        this.Character_PlayExpression_Up("Role_5", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 2f);
        this.ShowSubtitleMacro(5, 14058);
        this.Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14059);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.CharacterRotateToAngle("Role_5", 295f, 0f);
        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 10f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Macro("Role_5", 0x399, 0x388);
        this.ShowSubtitleMacro(5, 14060);
        this.Character_TurnHead("Role_5", 2, 0.3f, 3f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14061);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Up("Role_5", 0x387);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14062);
        this.Character_PlayExpression_Macro("Role_5", 0x399, 0x388);
        this.CameraEnable("Camera_8-1");
        // Camera_8-1 is the only camera driven by CameraRotateAroundReferencePoint. The later
        // CameraCrossFade names it as the outgoing camera, so switching to a different camera here
        // also means changing that cross-fade's first argument.
        this.CameraRotateAroundReferencePoint("Camera_8-1", "C8-1T1", 80f, 0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x18, 20);
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14063);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(1, 14064);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x387, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3bb, 0x388, 1f);
        this.Sleep(1f);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14065);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14066);
        this.Character_PlayExpression_Macro("Role_5", 0x387, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 0.5f);
        this.ShowSubtitleMacro(1, 14067);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x388);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x388, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(5, 14068);
        this.Character_PlayExpression_Macro("Role_5", 0x38d, 0x391);
        this.Character_TurnHead("Role_5", 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 20);
        // The first argument of each CameraCrossFade names the camera most recently enabled or
        // faded in. The second argument names the camera that is aimed or moved next. Every
        // cross-fade in this method passes 0.5f.
        this.CameraCrossFade("Camera_8-1", "Camera_9", 0.5f);
        this.CameraStartToLookAtObject("Camera_9", "C9T1");
        this.StoryObject_Move_PlayAnim("C9T1", "C9T1p2", 0, 0.1f);
        this.Character_PlayExpression_Up("Role_1", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14069);
        this.Character_TurnHead("Role_1", 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14070);
        this.Character_PlayExpression_Macro("Role_1", 0x38d, 0x391);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Up("Role_5", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(5, 14071);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        this.CameraCrossFade("Camera_9", "Camera_star", 0.5f);
        this.CameraStartToLookAtObject("Camera_star", "CsT1");
        // This is the only StoryObject_Move call. It takes a float where the _PlayAnim variants
        // take an int and then a float.
        this.StoryObject_Move("CsT1", "CsT1p2", 20f);
        this.Character_TurnHead("Role_1", 1);
        this.Character_TurnHead("Role_5", 1);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Up("Role_5", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 4f);
        this.ShowSubtitleMacro(5, 14072);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        this.Character_PlayExpression_Up("Role_1", 0x386);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14073);
        this.Character_PlayExpression_Macro("Role_1", 0x387, 0x391);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Up("Role_5", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(5, 14074);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x388);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14075);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x388);
        this.CameraEnable("Camera_10");
        this.MoveCamera("Camera_10", "C10p2", 25f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x388, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up("Role_5", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14076);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x17, 20);
        this.Character_PlayExpression_Up("Role_5", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14077);
        this.Character_PlayExpression_Up("Role_5", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(5, 14078);
        this.Character_PlayExpression_Macro("Role_5", 0x38d, 0x391);
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14079);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14080);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x388);
        this.Character_TurnHead("Role_5", 2, 0.5f, 3f);
        this.Character_PlayExpression_Up("Role_5", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14081);
        this.Character_PlayExpression_Macro("Role_5", 0x399, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.CharacterRotateToAngle("Role_1", 320f, 0f);
        this.CameraEnable("Camera_11");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 20);
        this.Character_PlayExpression_Up("Role_1", 0x39c);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 2f);
        this.ShowSubtitleMacro(1, 14082);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 3f);
        this.ShowSubtitleMacro(1, 14083);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 3f);
        this.ShowSubtitleMacro(1, 14084);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39d);
        this.CharacterRotateToAngle("Role_5", 275f, 0f);
        this.CameraEnable("Camera_12");
        this.MoveCamera("Camera_12", "C12p2", 8f);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Up("Role_5", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3b1, 0x3b0, 2f);
        this.ShowSubtitleMacro(5, 14085);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x3b0);
        this.Character_PlayExpression_Up("Role_5", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14086);
        this.Character_PlayExpression_Macro("Role_5", 0x399, 0x388);
        this.CharacterRotateToAngle("Role_1", 330f, 0f);
        this.CharacterRotateToAngle("Role_5", 285f, 0f);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.CameraEnable("Camera_13");
        this.CameraStartToLookAtPoint("Camera_13", "C13T1");
        this.MoveCamera("Camera_13", "C13p2", 15f);
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(1, 14087);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x3ac);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 20);
        this.Character_PlayExpression_Up("Role_1", 0x39c);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 2f);
        this.ShowSubtitleMacro(1, 14088);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 20);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39e, 0x39d, 2f);
        this.ShowSubtitleMacro(1, 14089);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39d);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x3a6, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(5, 14090);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x17, 20);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(5, 14091);
        this.Character_PlayExpression_Macro("Role_5", 0x3a6, 0x391);
        this.Character_TurnHead("Role_1", 3, 0.4f, 4f);
        this.Character_PlayExpression_Up("Role_1", 0x39c);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 2f);
        this.ShowSubtitleMacro(1, 14092);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39a);
        this.CharacterRotateToAngle("Role_1", 340f, 0f);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterRotateToAngle("Role_5", 310f, 0f);
        this.Character_TurnHead("Role_5", 1);
        this.CameraEnable("Camera_14");
        this.MoveCamera("Camera_14", "C14p2", 20f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14093);
        this.Character_PlayExpression_Macro("Role_5", 0x3b9, 0x388);
        this.Character_TurnHead("Role_1", 4, 1.1f, 3f);
        this.Character_PlayExpression_Macro("Role_1", 0x396, 0x39a);
        this.ShowSubtitleMacro(1, 14094);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Up("Role_5", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14095);
        this.Character_PlayExpression_Up("Role_5", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14096);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14097);
        this.Character_PlayExpression_Up("Role_5", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14098);
        this.Character_PlayExpression_Macro("Role_5", 0x399, 0x388);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 20, 20);
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14099);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 4f);
        this.ShowSubtitleMacro(1, 14100);
        this.Character_TurnHead("Role_1", 1);
        this.Sleep(0.5f);
        this.Character_TurnHead("Role_5", 1, 0.4f, 4f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14101);
        this.Character_TurnHead("Role_1", 4, 1.1f, 3f);
        this.Character_PlayExpression_Up("Role_1", 0x3a6);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14102);
        this.Character_PlayExpression_Macro("Role_1", 0x3a6, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayExpression_Up("Role_5", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 1f);
        this.ShowSubtitleMacro(5, 14103);
        this.Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x3b0);
        this.Character_TurnHead("Role_5", 4);
        this.Character_PlayExpression_Up("Role_5", 0x397);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(5, 14104);
        // Issued in the middle of Role_5's last entries, several entries before the second fade.
        // Story_Music further down is the only other music call in the method.
        this.Fade_Story_Music(0f, 10f);
        this.Character_TurnHead("Role_5", 4);
        this.Character_PlayExpression_Up("Role_5", 0x397);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 1f);
        this.ShowSubtitleMacro(5, 14105);
        this.Character_PlayExpression_Macro("Role_5", 0x397, 0x39a);
        this.Character_PlayExpression_Macro("Role_1", 0x3a8, 0x388);
        this.ShowSubtitleMacro(1, 14106);
        // Opens a second fade bracket, which the CameraFadeTo(0f, 1f) below closes. Inside it,
        // Role_6 is enabled, both speakers have their heads reset and are teleported to R1p3 and
        // R5p5, and Role_1 is clamped to 0x1d3.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        // Role_6 is enabled with StoryObject_Enable rather than EnableCharacter. From here on it
        // is driven only through StoryObject_ calls, and its name can also be used as a
        // Character_Look_StoryObject target.
        this.StoryObject_Enable("Role_6");
        this.StoryObject_PlayAnim("Role_6", 1);
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_5", "R5p5");
        this.Character_TurnHead("Role_5", 4);
        this.CharacterPlayAnimationClampForever("Role_1", 0x1d3);
        this.Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.CameraEnable("Camera_17");
        this.MoveCamera("Camera_17", "C17p2", 15f);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        this.Sleep(2f);
        // Every Play_SoundEffect call passes 1 as its second argument except two, which pass 2.
        this.Play_SoundEffect(0x198b, 1);
        this.Sleep(1f);
        // Role_6 moves toward R6p2, and one second later it is teleported to R6p3 as Camera_18
        // comes in. Its R6p points are then visited in rising order, with R6p5-1 and R5p5 as the
        // only other points it uses.
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 2f);
        this.Sleep(1f);
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.CameraEnable("Camera_18");
        this.Play_SoundEffect(0x1976, 1);
        this.StoryObject_Move_PlayAnim("Role_6", "R6p4", 5, 1.5f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_5", 4, 1.5f, 4f);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x3b0);
        this.Sleep(1f);
        this.Play_SoundEffect(0x198b, 1);
        this.StoryObject_TurnHead("Role_6", 3, 0.4f, 4f);
        this.Character_TurnHead("Role_5", 0, 0.4f, 4f);
        // This is the only non-queued Down call in the method. It follows an Up_Queued call and is
        // followed by a two-second Sleep with no subtitle.
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x3b8, 1f);
        this.Character_PlayExpression_Down("Role_5", 0x388);
        this.Sleep(2f);
        this.StoryObject_TurnHead("Role_6", 0);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.StoryObject_Teleport("Role_6", "R6p5");
        // This is the only StoryObject_Move_PlayAnim call that passes the fifth, boolean argument.
        // All the others use the four-argument form.
        this.StoryObject_Move_PlayAnim("Role_6", "R6p5-1", 1, 1f, false);
        this.CameraEnable("Camera_18-1");
        this.CameraStartToLookAtPoint("Camera_18-1", "C18-1T1");
        this.MoveCamera("Camera_18-1", "C18-1p2", 30f);
        this.Character_PlayExpression_Macro("Role_5", 0x3b9, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(1, 14107);
        this.Play_SoundEffect(0x198b, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x206, 0x207, 2);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 0.5f);
        this.ShowSubtitleMacro(1, 14108);
        this.Character_PlayExpression_Macro("Role_1", 0x3ae, 0x3b0);
        this.Character_TurnHead("Role_5", 1);
        this.Character_PlayExpression_Up("Role_5", 0x398);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(5, 14109);
        this.Character_PlayExpression_Macro("Role_5", 0x398, 0x388);
        this.Character_PlayExpression_Up("Role_5", 0x386);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(5, 14110);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.StoryObject_Teleport("Role_6", "R6p6");
        this.CameraEnable("Camera_19");
        this.MoveCamera("Camera_19", "C19p2", 30f);
        this.Play_SoundEffect(0x1997, 1);
        // Five calls run as consecutive steps on Role_6, so their order sets the order of its
        // animations. Four pass 1 as the second id, and the last one passes 0xbcc.
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbc1, 1);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbbb, 1);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbca, 1);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbbc, 1);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbcb, 0xbcc);
        this.Play_SoundEffect(0x1986, 2);
        this.Character_TurnHead("Role_5", 2);
        this.Character_PlayExpression_Up("Role_5", 0x38f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 0.5f);
        this.ShowSubtitleMacro(5, 14111);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        this.CameraEnable("Camera_20");
        this.CameraStartToLookAtPoint("Camera_20", "C20T1");
        this.MoveCamera("Camera_20", "C20p2", 30f);
        // Role_1 was clamped to 0x1d3 during the second fade, and this pair ends on that same id.
        this.Character_PlayAnimation_Queued_Macro("Role_1", 520, 0x1d3);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 2f);
        this.ShowSubtitleMacro(1, 14112);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x39a);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterPlayAnimationClampForever("Role_5", 0x20a);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.ShowSubtitleMacro(5, 14113);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3aa, 0x3a9, 2f);
        this.ShowSubtitleMacro(5, 14114);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(5, 14115);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(1, 14116);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        // Music starts between Role_1's lower expression and that entry's subtitle, so it is
        // issued together with that entry rather than after it.
        this.Story_Music(0x19, 0x1a, 1, 0, 0f, 1f);
        this.ShowSubtitleMacro(1, 14117);
        this.Character_PlayExpression_Macro("Role_1", 0x38d, 0x388);
        // Role_5 returns to animation 20 after the 0x20a clamp set a few calls earlier. The same
        // switch from 0x20a to 20 happens earlier, at the teleport to R5p4-2.
        this.CharacterPlayAnimation("Role_5", 20);
        this.StoryObject_Teleport("Role_6", "R6p7");
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.CameraEnable("Camera_20-1");
        this.Character_PlayExpression_Up("Role_5", 0x396);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x39b, 0x39a, 1f);
        this.ShowSubtitleMacro(5, 14118);
        this.Character_PlayExpression_Macro("Role_5", 0x396, 0x39a);
        this.Character_TurnHead("Role_1", 0);
        this.CameraEnable("Camera_21");
        this.MoveCamera("Camera_21", "C21p2", 30f);
        this.CharacterPlayAnimationClampForever("Role_1", 0x206);
        this.Play_SoundEffect(0x1979, 1);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6", 0xbc6, 0xbc7);
        this.Character_TurnHead("Role_5", 3, 1.5f, 3f);
        this.Character_PlayExpression_Up("Role_5", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(5, 14119);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(1, 14120);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x387, 0x385, 3f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(1, 14121);
        this.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        this.Character_Look_StoryObject("Role_5", "lookpoint1");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 0x16, 20);
        this.Character_PlayExpression_Up("Role_5", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(5, 14122);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x388);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 0xbc8, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 520, 0x1d3);
        this.Character_PlayExpression_Up_Queued("Role_1", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
        this.Sleep(1f);
        // Role_6 is pointed at Role_5 here. A later StoryObject_Look_Character call switches it to
        // Role_1 before it is teleported to R6p10.
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(1, 14123);
        this.Character_PlayExpression_Macro("Role_1", 0x399, 0x388);
        this.StoryObject_RotateTo_Angle("Role_6", 45f, 2f);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterPlayAnimationClampForever("Role_5", 0x20a);
        this.CameraEnable("Camera_22");
        this.MoveCamera("Camera_22", "C22p2", 30f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14124);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 4f);
        this.ShowSubtitleMacro(5, 14125);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_TurnHead("Role_1", 4, 0.8f, 4f);
        this.Character_PlayExpression_Up("Role_1", 0x39c);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 2f);
        this.ShowSubtitleMacro(1, 14126);
        this.Character_PlayExpression_Macro("Role_1", 0x39c, 0x39a);
        this.Character_PlayExpression_Up("Role_5", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 4f);
        this.ShowSubtitleMacro(5, 14127);
        this.Character_PlayExpression_Macro("Role_5", 0x385, 0x388);
        this.Character_PlayExpression_Up("Role_1", 0x399);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 2f);
        this.ShowSubtitleMacro(1, 14128);
        this.Character_PlayExpression_Macro("Role_1", 0x399, 0x39a);
        this.StoryObject_TurnHead("Role_6", 0);
        // Role_6 is teleported onto R5p5, the point Role_5 was placed on after the second fade,
        // and its loop 0x22a starts alongside Role_5's loop 0x20c. This teleport and the two loop
        // calls happen together again after Role_6's only subtitle.
        this.StoryObject_Teleport("Role_6", "R5p5");
        this.Play_SoundEffect(0x1970, 2);
        this.StoryObject_PlayAnim_Loop("Role_6", 0x22a);
        this.Character_TurnHead("Role_5", 0);
        this.CharacterPlayAnimationLoop("Role_5", 0x20c);
        this.CharacterTeleport("Role_1", "R1p3-1");
        this.CameraCrossFade("Camera_22", "Camera_23", 0.5f);
        this.CameraStartToLookAtPoint("Camera_23", "C23T1");
        this.MoveCamera("Camera_23", "C23p2", 30f);
        this.Character_PlayExpression_Up_Queued("Role_5", 0x387, 0x385, 0.3f);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14129);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14130);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14131);
        this.Character_PlayExpression_Macro("Role_5", 0x398, 0x388);
        this.Character_PlayExpression_Up("Role_5", 0x38c);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(5, 14132);
        this.Character_PlayExpression_Up("Role_5", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(5, 14133);
        this.Character_PlayExpression_Macro("Role_5", 0x38b, 0x391);
        // Three cross-fades in a row move between the Camera_22 and Camera_23 families. Each one
        // names the previous fade's target as its source.
        this.CameraCrossFade("Camera_23", "Camera_22-1", 0.5f);
        this.CameraStartToLookAtPoint("Camera_22-1", "C22-1T1");
        this.MoveCamera("Camera_22-1", "C22-1p2", 30f);
        this.Character_TurnHead("Role_1", 0, 0f, 3f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 0x1d5, 0x1d3);
        this.Character_PlayExpression_Up("Role_1", 0x38f);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14134);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14135);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14136);
        this.Character_PlayExpression_Macro("Role_5", 0x3ae, 0x388);
        this.CharacterPlayAnimation("Role_5", 20);
        this.CharacterRotateToAngle("Role_5", 260f, 0f);
        this.CameraCrossFade("Camera_22-1", "Camera_23-2", 0.5f);
        this.MoveCamera("Camera_23-2", "C23-2p2", 30f);
        this.Play_SoundEffect(0x198b, 1);
        this.StoryObject_Move_PlayAnim("Role_6", "R6p9", 1, 1f);
        this.Character_TurnHead("Role_5", 3, 1.5f, 3f);
        this.Character_TurnHead("Role_1", 1, 0.4f, 4f);
        this.Character_PlayExpression_Up("Role_1", 0x386);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14137);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14138);
        this.Character_PlayExpression_Macro("Role_5", 0x38d, 0x391);
        this.Character_PlayExpression_Up("Role_1", 0x385);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14139);
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(1, 14140);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
        this.Character_PlayExpression_Up("Role_5", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x3ba, 0x38b, 0.5f);
        this.ShowSubtitleMacro(5, 14141);
        this.Character_PlayExpression_Macro("Role_5", 0x38d, 0x391);
        this.Character_TurnHead("Role_1", 0);
        this.Character_PlayExpression_Macro("Role_1", 0x38d, 0x391);
        // The clamp-forever id set here is the one the WaitCharacterAnimationStop call below waits
        // on, so both ids must change together.
        this.CharacterPlayAnimationClampForever("Role_1", 0x20e);
        this.Sleep(0.5f);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.StoryObject_Teleport("Role_6", "R6p10");
        this.CharacterRotateToAngle("Role_5", 275f, 0f);
        this.Character_Look_StoryObject("Role_5", "Role_6");
        this.CameraEnable("Camera_24");
        this.CameraStartToLookAtPoint("Camera_24", "C24T1");
        this.MoveCamera("Camera_24", "C24p2", 30f);
        // The camera and Role_6 calls placed after the clamp are issued before this wait, so they
        // start before Role_1's 0x20e animation is waited on.
        this.WaitCharacterAnimationStop("Role_1", 0x20e);
        this.Play_SoundEffect(0x1973, 1);
        this.StoryObject_TurnHead("Role_6", 0);
        // This is the only _Wait variant of the object move in the method, and Role_6's single
        // subtitle follows it directly.
        this.StoryObject_Move_PlayAnim_Wait("Role_6", "R6p11", 1, 1f);
        this.ShowSubtitleMacro(6, 14142);
        this.StoryObject_PlayAnim_Loop("Role_6", 0xbc9);
        this.Character_PlayExpression_Up("Role_5", 0x38d);
        this.Character_PlayExpression_Down_Queued("Role_5", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(5, 14143);
        this.Character_PlayExpression_Macro("Role_5", 0x38d, 0x391);
        this.Character_Look_StoryObject("Role_1", "lookpoint2");
        this.Character_PlayExpression_Up("Role_1", 0x38b);
        this.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(1, 14144);
        this.Character_PlayExpression_Macro("Role_1", 0x38b, 0x391);
        this.StoryObject_Teleport("Role_6", "R5p5");
        this.StoryObject_PlayAnim_Loop("Role_6", 0x22a);
        this.CharacterPlayAnimationLoop("Role_5", 0x20c);
        this.Character_TurnHead("Role_5", 0);
        this.CameraEnable("Camera_25");
        this.Character_PlayExpression_Macro("Role_5", 0x38f, 0x393);
        // Role_3 appears only from here on. It is enabled with EnableCharacter and clamped to
        // 0x20f before the cross-fade, then driven with the same expression and subtitle helpers
        // as the other roles.
        this.EnableCharacter("Role_3");
        this.CharacterPlayAnimationClampForever("Role_3", 0x20f);
        this.CameraCrossFade("Camera_25", "Camera_23-1", 0.5f);
        // Called just before the three full-screen subtitles. Each of those passes 2, 2 after its
        // text id, and their ids, 14145 to 14147, fall between Role_1's last entry and Role_3's
        // first.
        this.BackWaitAnyKey();
        this.ShowFullScreenSubtitleMacro(14145, 2, 2);
        this.ShowFullScreenSubtitleMacro(14146, 2, 2);
        this.ShowFullScreenSubtitleMacro(14147, 2, 2);
        // CreateEffect_Character takes a role, an effect id and a string name. These two calls
        // pass different names, while all four later calls pass Face-controller, with Sleep(1f)
        // between the 0x7e5, 0x7e7 and 0x7e8 calls.
        this.CreateEffect_Character("Role_3", 0x7e1, "FU-Bone002");
        this.CreateEffect_Character("Role_3", 0x7e2, "FU-Bone004");
        this.CameraCrossFade("Camera_23-1", "Camera_26", 0.5f);
        this.MoveCamera("Camera_26", "C26p2", 10f);
        // A Sleep(3f) follows the camera moves for Camera_26, Camera_28 and Camera_28-1 and the
        // cross-fade to Camera_star. No dialogue calls set the length of those shots.
        this.Sleep(3f);
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        this.ShowSubtitleMacro(3, 14148);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 0.5f);
        this.ShowSubtitleMacro(3, 14149);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(3, 14150);
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        // Unlike the numeric ids used elsewhere, the third argument here is a string, and it is
        // passed as it stands.
        this.Character_Show_Item("Role_3", 0x5dd, "1006");
        this.CharacterPlayAnimationClampForever("Role_3", 0x210);
        this.CameraEnable("Camera_27");
        this.CameraStartToLookAtPoint("Camera_27", "C27T1");
        this.MoveCamera("Camera_27", "C27p2", 10f);
        this.CreateEffect_Character("Role_3", 0x7e6, "Face-controller");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 2f);
        this.ShowSubtitleMacro(3, 14151);
        this.Character_PlayExpression_Macro("Role_3", 0x3a6, 0x3a9);
        this.CharacterPlayAnimationClampForever("Role_3", 0x211);
        this.CreateEffect_Character("Role_3", 0x7e5, "Face-controller");
        this.Sleep(1f);
        this.CreateEffect_Character("Role_3", 0x7e7, "Face-controller");
        this.Sleep(1f);
        this.CreateEffect_Character("Role_3", 0x7e8, "Face-controller");
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(3, 14152);
        this.Character_PlayExpression_Macro("Role_3", 0x3a7, 0x3a9);
        this.CharacterPlayAnimationClampForever("Role_3", 530);
        this.Character_PlayExpression_Down_Queued("Role_3", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(3, 14153);
        this.Character_PlayExpression_Macro("Role_3", 0x3a7, 0x3a9);
        this.CameraCrossFade("Camera_27", "Camera_28", 0.5f);
        this.MoveCamera("Camera_28", "C28p2", 10f);
        this.Sleep(3f);
        this.CameraCrossFade("Camera_28", "Camera_28-1", 0.5f);
        this.MoveCamera("Camera_28-1", "C28-1p2", 10f);
        this.Sleep(3f);
        // Camera_star was last used while CsT1 moved toward CsT1p2. It is teleported to Csp1
        // before it is cross-faded in again, so this shot starts from Csp1.
        this.TeleportCamera("Camera_star", "Csp1");
        this.CameraCrossFade("Camera_28-1", "Camera_star", 0.5f);
        this.Sleep(3f);
        // The closing fade to 1 and a one-second Sleep come before the hand-off.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        // Last call: it passes a numeric id and the story name ME21003. Nothing follows it in this
        // method, so any closing step must go before it.
        this.PlayStory(0xbba, "ME21003");
    }
}
