/// <summary>
/// Plays one cutscene as a fixed sequence of calls into M_StoryBase, all issued from the
/// InitStories override with no branches. The sequence enables cameras, the characters Role_1,
/// Role_2 and Role_3, and several story objects, then alternates camera shots with dialogue. Each
/// spoken line is a ShowSubtitleMacro call, and the subtitle ids rise by exactly one from 0x5606 to
/// 0x5675. Expression calls on the speaker come before and after each line. Characters are moved
/// between shots mostly by teleporting to named points. Role_5 is enabled only near the end, and
/// the scene closes with a fade, a music stop and ChangeMapToExplore, so its effect is whatever
/// these calls leave in the base class.
/// </summary>
public class ME25001_plus : M_StoryBase {
    /// <summary>
    /// Does no work of its own. Only the implicit base constructor runs here; everything the scene
    /// needs is issued later from InitStories.
    /// </summary>
    public ME25001_plus() {
    }

    /// <summary>
    /// Runs top to bottom with no conditions, loops or early returns, so source order is the only
    /// ordering. The explicit waits are the Sleep, WaitCharacterMove, WaitCharacterAnimationStop
    /// and BackWaitAnyKey calls. How long any other call holds the sequence is decided inside
    /// M_StoryBase, so moving a line across one of these waits can change what is on screen when it
    /// runs.
    /// </summary>
    protected override void InitStories() {
        // The arguments mix hex and decimal: 0x4A and 0x61 are 74 and 97, next to a plain 130. It
        // is issued before any camera or character is enabled.
        base.ChangeAmbientLight(0x4A, 0x61, 130);
        // The arguments here are (1f, 0f). The later CameraFadeTo(0f, 1f) runs only after all
        // enabling, animation and expression setup has been issued, so that setup happens between
        // the two fade calls.
        base.CameraFadeTo(1f, 0f);
        // Camera_1 is the source named by the first CameraCrossFade, so renaming it means changing
        // both calls. Each later CameraCrossFade likewise names, as its source, the camera enabled
        // or faded to just before it.
        base.CameraEnable("Camera_1");
        // Role_1, Role_2 and Role_3 are enabled here, before any animation, expression or look
        // call targets them.
        base.EnableCharacter("Role_1");
        base.EnableCharacter("Role_2");
        base.EnableCharacter("Role_3");
        // Role_6 is handled only through StoryObject_ methods (enable, animation, teleport) and
        // never through the Character methods used for the numbered roles. Any new call on it has
        // to stay in that family.
        base.StoryObject_Enable("Role_6");
        base.StoryObject_Enable("Role_248");
        // C1T1 is the object Camera_1 is pointed at, and it is then moved toward C1T1p2.
        // lookpoint1 is the object later passed to Character_Look_StoryObject for Role_1.
        base.StoryObject_Enable("C1T1");
        base.StoryObject_Enable("lookpoint1");
        // Role_1 starts on 0x1D3, which reappears as the second argument of every Role_1
        // Character_PlayAnimation_Queued_Macro call below. Role_2 starts on 20, the second
        // argument of most Role_3 queued animations.
        base.CharacterPlayAnimation("Role_1", 0x1D3);
        base.CharacterPlayAnimation("Role_2", 20);
        base.CharacterPlayAnimation("Role_3", 2);
        base.StoryObject_PlayAnim("Role_6", 0xBBF);
        // Character_TurnHead is called here in its two-argument form. Across this method the first
        // value is always 0, 1 or 2.
        base.Character_TurnHead("Role_2", 2);
        // Camera_1 follows an object. Most later cameras instead call CameraStartToLookAtPoint
        // with a matching CnT1-style point name.
        base.CameraStartToLookAtObject("Camera_1", "C1T1");
        base.StoryObject_Move("C1T1", "C1T1p2", 7f);
        // Role_1's pair (0x385, 0x388) is the pair its closing Character_PlayExpression_Macro sets
        // after most of its lines. Role_3's pair (0x38D, 0x388) plays the same role for most of
        // Role_3's lines.
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // Issued once all initial enabling, animation and expression calls are in place, with the
        // arguments of the opening fade reversed.
        base.CameraFadeTo(0f, 1f);
        // Two consecutive sleeps of 1f and 2f, 3f in total, come before Role_3's move. Removing
        // either one shortens the lead-in by that amount.
        base.Sleep(1f);
        base.Sleep(2f);
        // The point R3p2 passed here is also the point the following WaitCharacterMove waits on,
        // so the two calls must change together.
        base.CharacterMove("Role_3", "R3p2", 5, 0.5f, 1);
        base.WaitCharacterMove("Role_3", "R3p2");
        // The turn to 255f comes only after the wait returns, so it is applied once the move to
        // R3p2 has finished rather than during it.
        base.CharacterRotateToAngle("Role_3", 255f, 0f);
        // This is the first subtitle. Ids then rise by one per ShowSubtitleMacro call up to
        // 0x5675, so a new line must fit this numbering. The first argument is 6 here. Later calls
        // use the number of the Role whose expressions were just queued, for example 1 after
        // Role_1 calls and 3 after Role_3 calls.
        base.ShowSubtitleMacro(6, 0x5606);
        // This is the per-line pattern used from here to the end. A Down_Queued call with a float
        // of 1f, 2f or 3f goes just before the speaker's subtitle, and a
        // Character_PlayExpression_Macro call after the speaker's last consecutive line sets its
        // closing pair.
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5607);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // 910 is written in decimal and equals 0x38E. The Up_Queued call's second argument, 0x38D,
        // reappears as the first argument of the closing Macro below, as in most exchanges that
        // open with an Up_Queued call.
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 0.3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3BA, 0x388, 3f);
        base.Sleep(1f);
        base.ShowSubtitleMacro(3, 0x5608);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_3", 0);
        // Queues animation 0x13 on Role_3. WaitCharacterAnimationStop below waits on the same id,
        // so changing it here requires changing it there.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x13, 20);
        base.Sleep(1f);
        base.CharacterRotateToAngle("Role_1", 300f, 0f);
        // Role_3 is moved to R3p3 after a Sleep and before the cross-fade to Camera_2, so the new
        // position is set before Camera_2 is used.
        base.CharacterTeleport("Role_3", "R3p3");
        // The cross-fade is 0.5f, the same value used by every cross-fade in this method.
        // Camera_2's look point C2T1 and path point C2p2 follow the CnT1/Cnp2 naming used by later
        // cameras.
        base.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
        base.CameraStartToLookAtPoint("Camera_2", "C2T1");
        // The float given to MoveCamera varies by shot, from 10f up to the 35f here. Camera_16 is
        // the only camera moved twice.
        base.MoveCamera("Camera_2", "C2p2", 35f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5609);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.WaitCharacterAnimationStop("Role_3", 0x13);
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x560A);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // This is the four-argument TurnHead form. In this method it always carries 0.4f and 4f
        // after the head value.
        base.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        base.ShowSubtitleMacro(1, 0x560B);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x560C);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x560D);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // 0x16 is queued on Role_3 several times during its longer speeches, each time followed by
        // 20.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x16, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x560E);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x560F);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 2f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5610);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // Role_1 is pointed at lookpoint1 here and at other moments in the scene.
        // Character_Look_Character directs it at Role_3 instead.
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5611);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Camera_3 is switched in by CameraEnable. Only Camera_2, Camera_13, Camera_17, Camera_18
        // and Camera_19 are reached by CameraCrossFade.
        base.CameraEnable("Camera_3");
        base.CameraStartToLookAtPoint("Camera_3", "C3T1");
        base.MoveCamera("Camera_3", "C3p2", 30f);
        base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5612);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x16, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5613);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5614);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_Look_Character("Role_3", "Role_1");
        // 0x1D5 is the only first argument ever queued on Role_1, and it is always paired with its
        // starting animation 0x1D3.
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5615);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x17, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5616);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_1", 0);
        // Camera_4 gets a MoveCamera but no look-at call. Several later cameras follow the same
        // shape, such as Camera_10, Camera_15-1 and Camera_16.
        base.CameraEnable("Camera_4");
        base.MoveCamera("Camera_4", "C4p2", 25f);
        // This Down_Queued call is followed by Sleep(1f) instead of a subtitle. The same
        // expression-then-sleep shape recurs with 0x3BA and 0x3BB for both speakers.
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3BA, 0x388, 2f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5617);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5618);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5619);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x561A);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Role_1's points over the scene are R1p2, R1p3, R1p2 again, then R1p4. Each teleport sits
        // next to a camera switch.
        base.CharacterTeleport("Role_1", "R1p2");
        base.CameraEnable("Camera_5");
        base.MoveCamera("Camera_5", "C5p2", 25f);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 1.5f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x561B);
        base.Character_TurnHead("Role_3", 0);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x16, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x561C);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        // BackWaitAnyKey is called four times in this method, each time between two subtitle
        // exchanges. Nothing after it is issued until the call returns.
        base.BackWaitAnyKey();
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x561D);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x561E);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Role_3 switches to another group of ids here (0x3A6, 0x3A7, 0x3AA, 0x3A9). The closing
        // Macro (0x3A7, 0x3A9) reuses the second arguments of the Up and Down queued calls.
        base.Character_PlayExpression_Up_Queued("Role_3", 0x3A6, 0x3A7, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3AA, 0x3A9, 2f);
        base.ShowSubtitleMacro(3, 0x561F);
        base.Character_PlayExpression_Macro("Role_3", 0x3A7, 0x3A9);
        base.BackWaitAnyKey();
        base.CameraEnable("Camera_6");
        base.CameraStartToLookAtPoint("Camera_6", "C6T1");
        base.MoveCamera("Camera_6", "C6p2", 30f);
        // Role_6 is teleported to R6p2, R6p4, R6p2 again and R6p5 at camera changes. It is never
        // disabled in this method.
        base.StoryObject_Teleport("Role_6", "R6p2");
        base.Character_TurnHead("Role_3", 0);
        // The non-queued Up call takes no float. Unlike Up_Queued, it passes only one expression
        // id.
        base.Character_PlayExpression_Up("Role_3", 0x3A6);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3AA, 0x3A9, 3f);
        base.ShowSubtitleMacro(3, 0x5620);
        base.Character_PlayExpression_Macro("Role_3", 0x3A6, 0x3A9);
        base.Character_TurnHead("Role_3", 1, 0.4f, 4f);
        // The Down pair's second value goes back to 0x388 while the Up side keeps 0x3A6. The
        // closing Macro that follows therefore combines 0x3A6 with 0x388.
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3AA, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5621);
        base.Character_PlayExpression_Macro("Role_3", 0x3A6, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3AE, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5622);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5623);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x17, 20);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x5624);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x5625);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.CameraEnable("Camera_7");
        base.CameraStartToLookAtPoint("Camera_7", "C7T1");
        base.MoveCamera("Camera_7", "C7p2", 15f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5626);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3BB, 0x388, 3f);
        base.Sleep(1f);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5627);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5628);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_Look_Character("Role_1", "Role_3");
        base.CameraEnable("Camera_8");
        base.CameraStartToLookAtPoint("Camera_8", "C8T1");
        base.MoveCamera("Camera_8", "C8p2", 20f);
        base.Character_TurnHead("Role_3", 0);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 1f);
        base.ShowSubtitleMacro(3, 0x5629);
        base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x562A);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x16, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x562B);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_3", 1, 0.4f, 4f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x562C);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x16, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x562D);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        base.CameraEnable("Camera_9");
        base.CameraStartToLookAtPoint("Camera_9", "C9T1");
        base.MoveCamera("Camera_9", "C9p2", 25f);
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3AE, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(1, 0x562E);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x562F);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3BB, 0x388, 3f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(3, 0x5630);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_3", 0);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x12D, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(3, 0x5631);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5632);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5633);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5634);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // Role_3 uses a further group (0x38C, 0x38B, 0x392, 0x391). Its closing pair (0x38B,
        // 0x391) is kept through several of its following lines.
        base.Character_PlayExpression_Up_Queued("Role_3", 0x38C, 0x38B, 1.5f);
        base.ShowSubtitleMacro(3, 0x5635);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x5636);
        base.Character_PlayExpression_Macro("Role_3", 0x38B, 0x391);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3AE, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5637);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.BackWaitAnyKey();
        // Camera_10 has only a MoveCamera. Role_6 is moved to R6p4 right after the switch.
        base.CameraEnable("Camera_10");
        base.MoveCamera("Camera_10", "C10p2", 30f);
        base.StoryObject_Teleport("Role_6", "R6p4");
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3BA, 0x391, 3f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x5638);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x5639);
        base.Character_PlayExpression_Macro("Role_3", 0x38B, 0x391);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x563A);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x563B);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x563C);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_TurnHead("Role_1", 0);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x563D);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(3, 0x563E);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x18, 20);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x563F);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(3, 0x5640);
        base.Character_PlayExpression_Macro("Role_3", 0x38B, 0x391);
        base.CameraEnable("Camera_11");
        base.CameraStartToLookAtPoint("Camera_11", "C11T1");
        base.MoveCamera("Camera_11", "C11p2", 15f);
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5641);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_3", 0x3AE, 0x391, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3B0, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5642);
        base.Character_PlayExpression_Macro("Role_3", 0x391, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        // Role_1 takes the 910/0x38D Up pair here, which otherwise appears mostly on Role_3.
        base.Character_PlayExpression_Up_Queued("Role_1", 910, 0x38D, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5643);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5644);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5645);
        // This closing pair is (0x391, 0x388), unlike the (0x385, 0x388) used after most Role_1
        // lines.
        base.Character_PlayExpression_Macro("Role_1", 0x391, 0x388);
        base.Character_TurnHead("Role_3", 0);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 3f);
        base.ShowSubtitleMacro(3, 0x5646);
        base.Sleep(1f);
        base.Character_TurnHead("Role_1", 0);
        // Both speakers are teleported, Role_1 to R1p3 and Role_3 to R3p4, just before Camera_12
        // is enabled. Role_6 follows to R6p2 after the camera setup.
        base.CharacterTeleport("Role_1", "R1p3");
        base.CharacterTeleport("Role_3", "R3p4");
        base.CameraEnable("Camera_12");
        base.CameraStartToLookAtPoint("Camera_12", "C12T1");
        base.MoveCamera("Camera_12", "C12p2", 20f);
        base.StoryObject_Teleport("Role_6", "R6p2");
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0xE4, 0xE5);
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3B9, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5647);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_3", 910);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x5648);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(3, 0x5649);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x391);
        base.Character_TurnHead("Role_1", 0);
        // Camera_12-1 is held by Sleep(5f), then cross-faded to Camera_13, then Sleep(2f) runs
        // before the next line. The hyphenated names are passed as plain strings like the others.
        base.CameraEnable("Camera_12-1");
        base.MoveCamera("Camera_12-1", "C12-1p2", 10f);
        base.Sleep(5f);
        base.CameraCrossFade("Camera_12-1", "Camera_13", 0.5f);
        base.CameraStartToLookAtPoint("Camera_13", "C13T1");
        base.MoveCamera("Camera_13", "C13p2", 25f);
        base.Sleep(2f);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x564A);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x564B);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x564C);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x564D);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0xE6, 20);
        base.Character_Look_StoryObject("Role_1", "lookpoint1");
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x564E);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x564F);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5650);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5651);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5652);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5653);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        // The speakers go back to R1p2 and R3p3, points already used earlier in the scene, before
        // Camera_15 is enabled.
        base.CharacterTeleport("Role_1", "R1p2");
        base.CharacterTeleport("Role_3", "R3p3");
        base.CameraEnable("Camera_15");
        base.CameraStartToLookAtPoint("Camera_15", "C15T1");
        base.MoveCamera("Camera_15", "C15p2", 20f);
        base.Character_PlayExpression_Up_Queued("Role_3", 0x387, 0x385, 1.5f);
        base.ShowSubtitleMacro(3, 0x5654);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5655);
        base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5656);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_TurnHead("Role_3", 0);
        // Role_3 is given queued animations 0x12C and, earlier, 0x12D. Both are paired with 20
        // like its other gestures.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x12C, 20);
        base.Character_PlayExpression_Up_Queued("Role_3", 902, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5657);
        base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5658);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_Look_Character("Role_3", "Role_1");
        base.Character_PlayExpression_Up_Queued("Role_3", 0x3AE, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3B1, 0x3B0, 3f);
        base.ShowSubtitleMacro(3, 0x5659);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3BB, 0x388, 3f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x565A);
        base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 1f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x565B);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x565C);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x565D);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x565E);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x565F);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_3", 0x3AE, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5660);
        base.Character_PlayExpression_Macro("Role_3", 0x385, 0x388);
        base.BackWaitAnyKey();
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x1D5, 0x1D3);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3AE, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(1, 0x5661);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_TurnHead("Role_3", 0);
        // Here the second argument is 1, not 20. The same holds for the 0x7C call further down.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x15, 1);
        base.Character_PlayExpression_Up_Queued("Role_3", 910, 0x38D, 3f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5662);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // Shows item 0x28F with key "1006" on Role_3. The Hide call below uses the same two
        // values, then "1007" is shown with the same 0x28F.
        base.Character_Show_Item("Role_3", 0x28F, "1006");
        base.CameraEnable("Camera_15-1");
        base.MoveCamera("Camera_15-1", "C15-1p2", 15f);
        // This pair uses the consecutive ids 0x7A and 0x7B as its second argument instead of 20,
        // like the earlier 0xE4/0xE5 pair.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x7A, 0x7B);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5663);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(3, 0x5664);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5665);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5666);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // Role_3 is turned to 240f and Role_1 is moved to R1p4 before Camera_15-2 is enabled.
        base.CharacterRotateToAngle("Role_3", 240f, 0f);
        base.CharacterTeleport("Role_1", "R1p4");
        base.CameraEnable("Camera_15-2");
        base.MoveCamera("Camera_15-2", "C15-2p2", 15f);
        base.StoryObject_Teleport("Role_6", "R6p5");
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x5667);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0x7C, 1);
        base.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x3BB, 0x388, 1f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5668);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        // The pairs (0xD, 14) and later (0xF, 2) give Role_3 other second arguments. 2 is the
        // animation Role_3 started on.
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0xD, 14);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x5669);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x566A);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x566B);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x566C);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x566D);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_3", 0xF, 2);
        base.Character_PlayExpression_Down_Queued("Role_3", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(3, 0x566E);
        base.Character_PlayExpression_Macro("Role_3", 0x38D, 0x388);
        base.Character_TurnHead("Role_3", 0);
        // Role_3 is moved to R3p5 and its item changes from "1006" to "1007" before the Camera_16
        // shot begins.
        base.CharacterTeleport("Role_3", "R3p5");
        base.Character_Hide_Item("Role_3", 0x28F, "1006");
        base.Character_Show_Item("Role_3", 0x28F, "1007");
        base.CameraEnable("Camera_16");
        base.MoveCamera("Camera_16", "C16p2", 25f);
        // A different helper is used here, taking the consecutive animation ids 0x114 and 0x115
        // instead of a gesture and 20.
        base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3", 0x114, 0x115);
        base.Character_PlayExpression_Up("Role_3", 0x387);
        // Music started here is stopped only by Story_Music_Off, after the final fade. All six
        // arguments are literals.
        base.Story_Music(0x17, 0x15, 2, 0, 0f, 1f);
        base.Character_PlayExpression_Up_Queued("Role_1", 910, 0x38D, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x566F);
        base.Character_PlayExpression_Macro("Role_1", 0x38D, 0x388);
        base.Character_Look_Character("Role_1", "Role_3");
        // Role_1 speaks 0x5670 to 0x5673 in a row, with expression calls between some of the lines
        // and no closing Macro before the camera moves on.
        base.ShowSubtitleMacro(1, 0x5670);
        base.Character_PlayExpression_Up_Queued("Role_1", 910, 0x38D, 1f);
        base.ShowSubtitleMacro(1, 0x5671);
        base.Character_PlayExpression_Up("Role_1", 910);
        base.ShowSubtitleMacro(1, 0x5672);
        base.Character_PlayExpression_Up_Queued("Role_1", 910, 0x38D, 1f);
        base.ShowSubtitleMacro(1, 0x5673);
        // Camera_16 is moved a second time, to C16p3, and held by Sleep(5f). After that comes
        // Role_2's first expression call since the opening.
        base.MoveCamera("Camera_16", "C16p3", 15f);
        base.Sleep(5f);
        base.Character_PlayExpression_Macro("Role_2", 0x387, 0x388);
        base.CameraCrossFade("Camera_16", "Camera_17", 0.5f);
        base.MoveCamera("Camera_17", "C17p2", 10f);
        base.Sleep(1f);
        base.Character_PlayExpression_Up_Queued("Role_2", 0x386, 0x385, 1f);
        base.Character_TurnHead("Role_2", 0, 0.4f, 4f);
        base.Sleep(2f);
        base.Character_Look_Character("Role_2", "Role_5");
        // Role_2's only subtitle, with first argument 2. It is followed by a cross-fade and
        // Sleep(10f), the longest Sleep in the method.
        base.ShowSubtitleMacro(2, 0x5674);
        base.CameraCrossFade("Camera_17", "Camera_18", 0.5f);
        base.MoveCamera("Camera_18", "C18p2", 10f);
        base.Sleep(10f);
        // Role_5 is enabled and started on animation 1 here. It then speaks the last subtitle,
        // 0x5675, with first argument 5.
        base.EnableCharacter("Role_5");
        base.CharacterPlayAnimation("Role_5", 1);
        base.CameraCrossFade("Camera_18", "Camera_19", 0.5f);
        base.MoveCamera("Camera_19", "C19p2", 10f);
        base.Sleep(5f);
        base.Character_Look_Character("Role_5", "Role_1");
        base.ShowSubtitleMacro(5, 0x5675);
        // This fade uses (1f, 1f), sharing its first argument with the opening fade, and is
        // followed by Sleep(1f) before the music stop.
        base.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        base.Story_Music_Off(1, 20f);
        // This is the last call: 0x3E8 is 1000, and the four floats are literals. Nothing else
        // runs in this method after it, so any added closing steps must come before this line.
        base.ChangeMapToExplore(0x3E8, 721f, 19.1f, 632f, 260f);
    }
}
