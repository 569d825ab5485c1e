/*
 * Scripts one cutscene by overriding InitStories with a single straight run of calls to the story
 * base class. It sets the ambient light and music, enables cameras and scene objects, then
 * alternates camera cuts, walks, head turns, animations and subtitle lines between Role_65 and
 * Role_66. Nothing branches or loops, so the order of the calls is the timeline. Subtitle ids rise
 * by exactly one on each ShowSubtitleMacro call down the file, from 40107 to 40229, with no gaps
 * or repeats. The script ends by fading to 1f and starting story ME34006 through PlayStory.
 */
using UnityEngine;

/// <summary>
/// Declares no fields or helpers of its own, so every call below goes to members inherited from
/// M_StoryBase and any state lives there or in the scene.
/// </summary>
public class ME34005 : M_StoryBase
{
    /// <summary>
    /// Builds the whole cutscene in one pass. Cameras, roles, objects and points such as R65p2 are
    /// passed as string literals, so renaming anything in the scene means updating the matching
    /// literal here.
    /// </summary>
    protected override void InitStories()
    {
        // Set first, before any camera is enabled, and not changed again anywhere in the method.
        this.ChangeAmbientLight(0x3f, 0x52, 0x6e);
        // First of three Story_Music calls. The later two, one behind the first fade to 1f and one
        // before the closing walk, pass different ids with the same four trailing arguments.
        this.Story_Music(0xae, 0xae, 2, 0, 0f, 1f);
        // Called with a zero second argument before anything is enabled, unlike the later fades,
        // which all pass 1f.
        this.CameraFadeTo(1f, 0f);
        // Camera_1 is never referenced again, and Camera_2 takes over at the first numbered
        // speech.
        this.CameraEnable("Camera_1");
        // C19T1 is enabled at the start but is only used near the end, where Camera_19 looks at it
        // and StoryObject_Move sends it toward C19T1p3.
        this.StoryObject_Enable("C19T1");
        this.EnableCharacter("Role_65");
        this.EnableCharacter("Role_66");
        // Role_448, Role_449 and Role_450 are enabled and started here, and keep these animations
        // until the magic sequence near the end queues a new pair on each. Role_462 is enabled
        // with them and disabled at that same point.
        this.StoryObject_Enable("Role_448");
        this.StoryObject_Enable("Role_449");
        this.StoryObject_Enable("Role_450");
        this.StoryObject_Enable("Role_462");
        // Role_65 starts on 0x19c, the id it is queued back to after each 0x19b animation later in
        // the scene.
        this.CharacterPlayAnimation("Role_65", 0x19c);
        this.CharacterPlayAnimation("Role_66", 0xe8);
        this.StoryObject_PlayAnim("Role_448", 0x7df);
        this.StoryObject_PlayAnim("Role_449", 0x7e2);
        this.StoryObject_PlayAnim("Role_450", 0x7e5);
        // Three fades alternate between 0f and 1f. Each is followed by a Sleep(1f) equal to its
        // second argument, so the opening goes in, out and in again before anyone speaks.
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        
        // Speech blocks below repeat the same shape: an Up expression, a Down_Queued before each
        // subtitle, then Character_PlayExpression_Macro to close the block. Here the closing macro
        // passes 0x39f rather than the 0x388 queued just before.
        this.Character_PlayExpression_Up("Role_65", 0x3a1);  //开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        
        // The first argument is 65 on lines placed around Role_65's calls and -66 or 66 on those
        // around Role_66's.
        this.ShowSubtitleMacro(65, 40107);
        this.Character_PlayExpression_Macro("Role_65", 0x3a1, 0x39f);
         
        //第一句
        this.CameraEnable("Camera_2");
        // Plays 0x19d and then returns Role_65 to animation 1. The same pair is queued again in
        // the Camera_5 shot, and this Wait form is used once more near the end.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_65", 0x19d, 1);
        // Turns Role_65 to 292 degrees and, after a one-second pause, back to 65 degrees, passing
        // the same last two arguments both times.
        this.CharacterRotateToAngleMacro("Role_65", 292f, 0.5f, 5);
         
         //第二句
        this.Sleep(1f);
        this.CharacterRotateToAngleMacro("Role_65", 65f, 0.5f, 5);
        this.Sleep(1f);
        // The closing macro after the subtitle reuses 0x3ae and 0x3b0, which match this Up id and
        // the follow-up id queued with it.
        this.Character_PlayExpression_Up("Role_65", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 2f);  //结束
        this.ShowSubtitleMacro(65, 40108);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
         
         //第三句
        this.CharacterMoveAndWait("Role_65", "R65p2", 6, 1f);
        // Queued once the CharacterMoveAndWait walk to R65p2 returns, with a one-second pause
        // before the next Up expression.
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3bb, 0x39a, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up("Role_65", 0x396);
        // The same Down_Queued call is repeated before each of the two subtitles that follow, one
        // per ShowSubtitleMacro. Later multi-line speeches keep this pattern, although 40116 and
        // 40117 further on run back to back without one.
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(65, 40109); 
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(65, 40110); 
        this.Character_PlayExpression_Macro("Role_65", 0x396, 0x39a);
        //转头
        this.Character_TurnHead("Role_65", 2, 0.4f, 4f);
        this.ShowSubtitleMacro(65, 40111);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        this.Character_TurnHead("Role_65", 3, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 4, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 0, 0.4f, 4f);
        // Sound effect 0x141e plays once here, between head turns, and is not used again in the
        // scene.
        this.Play_SoundEffect(0x141e, 1);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 1, 0.4f, 4f);
        this.ShowSubtitleMacro(65, 40112); 
        this.Character_TurnHead("Role_65", 0, 0.4f, 4f);
        
        // Camera_3 covers two chained walks to R65p3 and R65p4. Both go through
        // CharacterMoveAndWait with the 5 and 0.5f arguments, while other walks in the file use 6
        // and 1f.
        this.CameraEnable("Camera_3");
        this.CharacterMoveAndWait("Role_65", "R65p3", 5, 0.5f);
        this.CharacterMoveAndWait("Role_65", "R65p4", 5, 0.5f);
        // The pair 0x10 and 0x11 is queued before subtitle 40113, and 0x12 follows after it, that
        // last pair ending on animation 1.
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x10, 0x11);
        this.ShowSubtitleMacro(65, 40113); 
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x388, 2f);
        this.Sleep(1f); 
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x12, 0x1);
        
        this.ShowSubtitleMacro(65, 40114);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        // Fades to 1f and waits a second before the music change and the teleport to R65p5, so the
        // jump happens at the same fade value the scene holds when it hands off to ME34006. The
        // fade back to 0f comes only after Camera_4 is enabled and moving.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        
        // The music changes while the fade is at 1f, and its four trailing arguments match the
        // opening call.
        this.Story_Music(0x18, 0x18, 2, 0, 0f, 1f);
        this.CharacterTeleport("Role_65", "R65p5");
        // Starts the walk to R65p6 without waiting. The camera move, head turns and subtitles
        // 40115 to 40117 are all issued before WaitCharacterMove for R65p6, so they overlap the
        // walk.
        this.CharacterMove("Role_65", "R65p6", 5, 0.5f, 1);
        
        this.CameraEnable("Camera_4");
        // MoveCamera is given 20f here, the value every MoveCamera call passes except the one on
        // Camera_24, which uses 10f.
        this.MoveCamera("Camera_4", "C4p2", 20f);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        //转头
        this.Character_TurnHead("Role_65", 0, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 3, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 1, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_65", 4, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        
        this.ShowSubtitleMacro(65, 40115);
        this.Character_TurnHead("Role_65", 0, 0.4f, 4f);
        
        // Subtitles 40116 and 40117 are shown back to back with no expression call between them.
        this.ShowSubtitleMacro(65, 40116);
        this.ShowSubtitleMacro(65, 40117);
       
        // Waits for the earlier walk to R65p6 before the next leg to R65p7, which is started and
        // then waited for as two separate calls rather than through CharacterMoveAndWait.
        this.WaitCharacterMove("Role_65", "R65p6");
        this.CharacterMove("Role_65", "R65p7", 5, 0.5f, 1);
        this.WaitCharacterMove("Role_65", "R65p7");
        // Sound 0x13d2 goes with the 0x19b-to-0x19c animation pair here and again after the walk
        // to R65p8, its only two uses. The same pair after the walk to R65p15-1 has no sound.
        this.Play_SoundEffect(0x13d2, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x19b, 0x19c);
        this.Character_PlayExpression_Up("Role_65", 0x3ae);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x3b0, 3f);
        this.ShowSubtitleMacro(65, 40118);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        // Role_66 is placed at R66p2 before Camera_5 is enabled, and it says nothing until the
        // first -66 subtitle below.
        this.CharacterTeleport("Role_66", "R66p2");
        
        this.CameraEnable("Camera_5");
        this.MoveCamera("Camera_5", "C5p2", 20f);
       
        this.Character_PlayExpression_Up("Role_65", 0x3a1);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40119);
        this.Character_PlayExpression_Macro("Role_65", 0x3a1, 0x388);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x19d, 1);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40120);
        this.Character_PlayExpression_Macro("Role_65", 0x3a1, 0x388);
        
        // Both characters are turned toward each other before their first exchange. Role_66's
        // speech then uses the same Up, queued Down and closing Macro shape as Role_65's.
        this.Character_Look_Character("Role_66", "Role_65");
        this.Character_Look_Character("Role_65", "Role_66");
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0xe9, 0x19f);
        this.Character_PlayExpression_Up("Role_66", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ad, 0x3ac, 2f);
        // Every Role_66 subtitle from here up to 40173 passes -66 as the first argument, and every
        // one from 40175 on passes 66. This method never reads the value, so any difference
        // between the two lies in ShowSubtitleMacro.
        this.ShowSubtitleMacro(-66, 40121);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ad, 0x3ac, 2f);
        this.ShowSubtitleMacro(-66, 40122);
        this.Character_PlayExpression_Macro("Role_66", 0x3ae, 0x3ac);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        this.Character_PlayExpression_Up("Role_65", 0x385);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40123);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40124);
        this.Character_PlayExpression_Macro("Role_65", 0x385, 0x388);
        
        this.Character_PlayExpression_Up("Role_66", 0x396);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(-66, 40125);
        // This animation pair is written in decimal (231, 232), while most ids in the file are
        // hex. Both forms are plain int literals.
        this.Character_PlayAnimation_Queued_Macro("Role_66", 231, 232);  
        this.ShowSubtitleMacro(-66, 40126);
        this.Character_PlayExpression_Macro("Role_66", 0x396, 0x39a);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        this.Character_PlayExpression_Up("Role_65", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40127);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x388);
        this.CharacterMoveAndWait("Role_65", "R65p8", 6, 1f);
        this.Play_SoundEffect(0x13d2, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x19b, 0x19c);
        
        this.CameraEnable("Camera_6");
        // Camera_6 is the first camera pointed at a fixed target with CameraStartToLookAtPoint
        // before its move. Many later shots repeat this enable, look and move triple.
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 20f);
        this.Character_PlayExpression_Up("Role_65", 0x3a1);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40128);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40129);
        this.Character_PlayExpression_Macro("Role_65", 0x3a1, 0x388);
        
        // Both characters start animation pairs together here, before Role_65's next speech.
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x19d, 1);  
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0xe9, 0x19f);  
        
        this.Character_PlayExpression_Up("Role_65", 0x3a1);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40130);
        this.Character_PlayExpression_Macro("Role_65", 0x3a1, 0x388);
        // Two closing macros run back to back, one per character. Role_65's macro is then called
        // again after Role_66's subtitle 40131, with no Up or Down_Queued in between.
        this.Character_PlayExpression_Macro("Role_66", 0x3ae, 0x3b0);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        this.ShowSubtitleMacro(-66, 40131);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40132);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x391);
        
        // After this pair, the two-argument TurnHead overload is used. That short form is only
        // ever called with index 0 in this method.
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a1, 0x19f);
        this.Character_TurnHead("Role_66", 0);
        
        this.CameraEnable("Camera_7");
        this.MoveCamera("Camera_7", "C7p2", 20f);
        this.Character_Look_Character("Role_66", "Role_65");
        this.Character_PlayExpression_Up("Role_66", 0x38b);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(-66, 40133);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(-66, 40134);
        this.Character_PlayExpression_Macro("Role_66", 0x38b, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a2, 1);
        this.Character_PlayExpression_Up("Role_66", 0x385);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40135);
        this.Character_PlayExpression_Macro("Role_66", 0x385, 0x388);
        
        // Both characters move to R65p9 and R66p3 just before Camera_8 is enabled, so the new
        // positions are set when that shot takes over.
        this.CharacterTeleport("Role_65", "R65p9");
        this.CharacterTeleport("Role_66", "R66p3");
        this.Character_TurnHead("Role_66", 0);
        
        this.CameraEnable("Camera_8");
        this.CameraStartToLookAtPoint("Camera_8", "C8T1");
        this.MoveCamera("Camera_8", "C8p2", 20f);
        this.CharacterMoveAndWait("Role_65", "R65p10", 5, 0.5f);
        // The rotation toward Role_66 is issued after the CharacterMoveAndWait walk to R65p10
        // returns.
        this.CharacterRotateToCharacter("Role_65", "Role_66", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xa, 0xb);
        
        this.Character_PlayExpression_Up("Role_65", 0x399);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40136);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40137);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40138);
        this.Character_PlayExpression_Macro("Role_65", 0x399, 0x388);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xc, 1);
        // Role_66 holds 0x1a3 through the ClampForever call, the only one in the scene, until
        // 0x1a4 is queued after its next two subtitles.
        this.CharacterPlayAnimationClampForever("Role_66", 0x1a3);
        
        this.Character_PlayExpression_Up("Role_66", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3b1, 0x3b0, 1f);
        this.ShowSubtitleMacro(-66, 40139);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3b1, 0x3b0, 2f);
        this.ShowSubtitleMacro(-66, 40140);
        this.Character_PlayExpression_Macro("Role_66", 0x3ae, 0x3b0);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a4, 1);  
        
        // Role_65's speech here has no Up call. The closing macro still names 0x399, the Up id
        // from Role_65's previous block.
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40141);
        this.Character_PlayExpression_Macro("Role_65", 0x399, 0x388);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);
        
        this.Character_PlayExpression_Up("Role_66", 0x399);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(-66, 40142);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(-66, 40143);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40144);
        this.Character_PlayExpression_Macro("Role_65", 0x399, 0x388);
        
        this.CharacterRotateToCharacter("Role_66", "Role_65", 0);
        
        this.CameraEnable("Camera_9");
        this.MoveCamera("Camera_9", "C9p2", 20f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40145);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40146);
        this.Character_PlayExpression_Macro("Role_65", 0x399, 0x388);
        
        // 0x1a7 followed by 424 on Role_66, with the second id in decimal. The same pairing is
        // queued twice more later.
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a7, 424);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(-66, 40147);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40148);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        
        this.Character_PlayExpression_Up("Role_65", 0x385);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(65, 40149);
        this.Character_PlayExpression_Macro("Role_65", 0x385, 0x391);
        
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 20f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(-66, 40150);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(-66, 40151);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        
        this.CameraEnable("Camera_9-1");
        this.CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
        this.MoveCamera("Camera_9-1", "C9-1p2", 20f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x7, 8);
        this.Character_PlayExpression_Up("Role_65", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40152);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x388);
        
        // Two animation pairs are queued back to back on Role_65, both ending on animation 1.
        this.Character_PlayAnimation_Queued_Macro("Role_65", 9, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40153);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x388);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(-66, 40154);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xa, 0xb);
        
        this.Character_PlayExpression_Up("Role_65", 0x38b);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(65, 40155);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(65, 40156);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xc, 1);  
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40157);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(-66, 40158);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        
        // 0x3ba is queued, followed by a one-second Sleep, before the speaking expression. This
        // queue-then-pause step comes before several later speeches by both characters.
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x391, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(65, 40159);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x388);
        
        // Camera_10 already moved to C10p2 in an earlier shot, so it is teleported back to C10p1
        // before being enabled and sent to C10p2 again. Camera_9-1 and Camera_4 get the same reset
        // further down.
        this.TeleportCamera("Camera_10", "C10p1");
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 20f);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40160);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40161);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x388);
        
        this.TeleportCamera("Camera_9-1", "C9-1p1");
        this.CameraEnable("Camera_9-1");
        this.CameraStartToLookAtPoint("Camera_9-1", "C9-1T1");
        this.MoveCamera("Camera_9-1", "C9-1p2", 20f);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a7, 424);
        
        // This Role_66 block opens with a plain Down expression instead of Up. Its closing macro
        // names 0x3a6, an id used nowhere else in the file.
        this.Character_PlayExpression_Down("Role_66", 0x3a9);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(-66, 40162);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3aa, 0x3a9, 3f);
        this.ShowSubtitleMacro(-66, 40163);
        this.Character_PlayExpression_Macro("Role_66", 0x3a6, 0x3a9);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x1a6, 1);
        this.Character_PlayExpression_Up("Role_65", 0x39c);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39e, 0x39d, 2f);
        this.ShowSubtitleMacro(65, 40164);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39e, 0x39d, 2f);
        this.ShowSubtitleMacro(65, 40165);
        this.Character_PlayExpression_Macro("Role_65", 0x39c, 0x39d);
        
        // First cross-fade between cameras: Camera_9-1 passes to Camera_11 over 0.5f, and the
        // look-at and move calls then target the incoming camera.
        this.CameraCrossFade("Camera_9-1", "Camera_11", 0.5f);
        this.CameraStartToLookAtPoint("Camera_11", "C11T1");
        this.MoveCamera("Camera_11", "C11p2", 20f);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);
        this.Character_PlayExpression_Up("Role_66", 0x399);  //说话开始
        // Four Role_66 subtitles in a row, each preceded by its own 3f queued expression.
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40166);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40167);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40168);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(-66, 40169);
        this.Character_PlayExpression_Macro("Role_66", 0x399, 0x388);
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x388, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up("Role_65", 0x396);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40170);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40171);
        this.Character_PlayExpression_Macro("Role_65", 0x396, 0x388);
        
        this.CameraCrossFade("Camera_11", "Camera_12", 0.5f);
        this.CameraStartToLookAtPoint("Camera_12", "C12T1");
        this.MoveCamera("Camera_12", "C12p2", 20f);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ba, 0x391, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up("Role_66", 0x38d);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(-66, 40172);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(-66, 40173);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Camera_13 gets no look-at or move call, unlike the cameras around it, and is replaced by
        // Camera_14 after Role_65's next subtitle.
        this.CameraCrossFade("Camera_12", "Camera_13", 0.5f);
        
        // The only Character_PlayExpression_Up_Queued call. It is paired with a Down_Queued before
        // the usual one-second pause and Up.
        this.Character_PlayExpression_Up_Queued("Role_65", 0x386, 0x385, 1f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x391, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up("Role_65", 0x385);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(65, 40174);
        this.Character_PlayExpression_Macro("Role_65", 0x385, 0x391);
        
        this.Sleep(1f);
        this.CameraCrossFade("Camera_13", "Camera_14", 0.5f);
        this.CameraStartToLookAtPoint("Camera_14", "C14T1");
        this.MoveCamera("Camera_14", "C14p2", 20f);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        // From this subtitle on, Role_66's subtitles pass 66 rather than -66.
        this.ShowSubtitleMacro(66, 40175);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xa, 0xb);
        this.Character_PlayExpression_Up("Role_65", 0x38b);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40176);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xc, 1);  
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40177);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
         
        // Role_66 turns its head to index 2 for one subtitle and back to 0 after a one-second
        // pause, using the four-argument TurnHead.
        this.Character_TurnHead("Role_66", 2, 0.4f, 4f);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(66, 40178);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x388);
        this.Sleep(1f);
        
        this.Character_TurnHead("Role_66", 0, 0.4f, 4f);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ba, 0x391, 2f);
        this.Sleep(1f);            
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40179);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
         
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);
        this.Character_PlayExpression_Up("Role_65", 0x38d);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(65, 40180);
        this.Character_PlayExpression_Macro("Role_65", 0x38d, 0x388);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(66, 40181);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 2f);
        this.ShowSubtitleMacro(66, 40182);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x388);  
        
        // Here the short TurnHead back to 0 sits between the subtitle and the closing macro
        // instead of before the speech.
        this.Character_TurnHead("Role_65", 2, 0.4f, 4f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(65, 40183);
        this.Character_TurnHead("Role_65", 0);
        this.Character_PlayExpression_Macro("Role_65", 0x38d, 0x388);
        
        this.CharacterRotateToCharacter("Role_65", "Role_66", 0);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(65, 40184);
        this.Character_PlayExpression_Macro("Role_65", 0x38d, 0x388);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40185);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x391, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(65, 40186);
        this.Character_PlayExpression_Macro("Role_65", 0x38d, 0x391);
        
        // Same reset as before: Camera_10 goes back to C10p1 so the enable, look-at and move to
        // C10p2 repeat from the start.
        this.TeleportCamera("Camera_10", "C10p1");
        this.CameraEnable("Camera_10");
        this.CameraStartToLookAtPoint("Camera_10", "C10T1");
        this.MoveCamera("Camera_10", "C10p2", 20f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40187);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40188);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Camera_4 last moved to C4p2 during the walk sequence, so it is put back at C4p1 before
        // the cross-fade and the repeated move to C4p2.
        this.TeleportCamera("Camera_4", "C4p1");
        this.CameraCrossFade("Camera_9-1", "Camera_4", 0.5f);
        this.MoveCamera("Camera_4", "C4p2", 20f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xa, 0xb);
        this.Character_PlayExpression_Up("Role_65", 0x396);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(65, 40189);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(65, 40190);
        this.Character_PlayExpression_Macro("Role_65", 0x396, 0x39a);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0xc, 1);
         
        // Camera_10 is enabled again with no teleport, look-at or move call, unlike its earlier
        // re-uses.
        this.CameraEnable("Camera_10"); 
        this.Character_TurnHead("Role_66", 2, 0.4f, 4f);
        this.Sleep(0.5f);
        this.Character_TurnHead("Role_66", 1, 0.4f, 4f);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(66, 40191);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x388);
        this.CharacterRotateToCharacter("Role_66", "Role_65", 0f);
        
        this.Character_TurnHead("Role_66", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a8, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(66, 40192);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(66, 40193);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(66, 40194);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x388);
        // Role_66's head goes to index 4 as the shot changes to Camera_15, and stays there until
        // the two-argument TurnHead sets it back to 0 a few speeches later.
        this.Character_TurnHead("Role_66", 4, 0.4f, 4f);
        
        this.CameraEnable("Camera_15");
        this.MoveCamera("Camera_15", "C15p2", 20f);
        
        this.Character_PlayExpression_Up("Role_65", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(65, 40195);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        
        this.CharacterRotateToCharacter("Role_66", "Role_65", 0);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ba, 0x388, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 1f);
        this.ShowSubtitleMacro(66, 40196);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x389, 0x388, 3f);
        this.ShowSubtitleMacro(66, 40197);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x388);
        
        this.Character_PlayExpression_Down_Queued("Role_65", 0x39b, 0x39a, 3f);
        this.ShowSubtitleMacro(65, 40198);
        this.Character_PlayExpression_Macro("Role_65", 0x396, 0x39a);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1aa, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40199);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.Character_TurnHead("Role_66", 0);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40200);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Role_66 starts toward R66p4 and Role_65 follows a second later toward R65p11. Neither
        // walk is waited for before the music change and the teleports to R65p12 and R66p5.
        this.CharacterMove("Role_66", "R66p4", 6, 1f, 1);
        this.Sleep(1f);
        this.CharacterMove("Role_65", "R65p11", 6, 1f, 1);
        
        this.Story_Music(0x10, 0xb, 2, 0, 0f, 1f);
        this.Sleep(1f);
        this.CharacterTeleport("Role_65", "R65p12");
        this.CharacterTeleport("Role_66", "R66p5");
        
        // New walks to R65p13 and R66p6 start together. The camera cross-fade and the loop sound
        // are issued while they run, and the two WaitCharacterMove calls (Role_66 first) come
        // before the next subtitle.
        this.CharacterMove("Role_65", "R65p13", 6, 1f, 1);
        this.CharacterMove("Role_66", "R66p6", 6, 1f, 1);
        
        this.CameraCrossFade("Camera_15", "Camera_16", 0.5f);
        this.MoveCamera("Camera_16", "C16p2", 20f);
        // Started as a loop here and ended only by the Stop_SoundEffect with the same id 0x1420 at
        // the start of the magic sequence, so a change to one id has to be made to both.
        this.Play_SoundEffect_Loop(0x1420);
        this.WaitCharacterMove("Role_66", "R66p6");
        this.WaitCharacterMove("Role_65", "R65p13");
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40201);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.CharacterRotateToCharacter("Role_66", "Role_65", 1);
        this.Character_PlayExpression_Up("Role_65", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(65, 40202);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 3f);
        this.ShowSubtitleMacro(65, 40203);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        
        this.CharacterRotateToCharacterMacro("Role_65", "Role_66", 0.5f, 5);
        this.CameraEnable("Camera_17");
        this.CameraStartToLookAtPoint("Camera_17", "C17T1");
        this.MoveCamera("Camera_17", "C17p2", 20f);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40204);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1aa, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40205);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40206);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40207);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Role_65 is set to 270 degrees with the plain call, while Role_66 turns to the same angle
        // through the Macro form. This pairing is repeated before Camera_21.
        this.CharacterRotateToAngle("Role_65", 270f, 0);
        this.CameraEnable("Camera_18");
        this.CharacterRotateToAngleMacro("Role_66", 270f, 1, 5);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a9, 1);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40208);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // The walk's loop sound ends and the magic sequence begins. Role_448, Role_449 and
        // Role_450 each get a queued animation pair, and Role_462, enabled at the start, is
        // disabled.
        this.Stop_SoundEffect(0x1420);
        this.Play_SoundEffect(0x13d6, 1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_448", 0x7dd, 0x7de);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_449", 0x7e0, 0x7e1);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_450", 0x7e3, 0x7e4);
        this.StoryObject_Disable("Role_462");
        this.Sleep(1f);
        this.CameraEnable("Camera_19");
        // The only CameraStartToLookAtObject call. Camera_19 follows the object C19T1 instead of a
        // fixed point while C19T1 is moved toward C19T1p3.
        this.CameraStartToLookAtObject("Camera_19", "C19T1");
        this.Play_SoundEffect(0x141f, 1);
        // Eight point effects, MagicStep0 to MagicStep7, all with effect id 0x406 and one second
        // apart. Sound 0x141f plays before the first six only.
        this.CreateEffect_Point("MagicStep0", 0x406);
        this.Sleep(1f);
        // Started after the first effect and not waited for, so the remaining effects and sleeps
        // are issued while C19T1 moves.
        this.StoryObject_Move("C19T1", "C19T1p3", 5f);
        this.Play_SoundEffect(0x141f, 1);
        this.CreateEffect_Point("MagicStep1", 0x406);
        this.Sleep(1f);
        this.Play_SoundEffect(0x141f, 1);
        this.CreateEffect_Point("MagicStep2", 0x406);
        this.Sleep(1f);
        this.Play_SoundEffect(0x141f, 1);
        this.CreateEffect_Point("MagicStep3", 0x406);
        this.Sleep(1f);
        this.Play_SoundEffect(0x141f, 1);
        this.CreateEffect_Point("MagicStep4", 0x406);
        this.Sleep(1f);
        this.Play_SoundEffect(0x141f, 1);
        this.CreateEffect_Point("MagicStep5", 0x406);
        this.Sleep(1f);
        this.CreateEffect_Point("MagicStep6", 0x406);
        this.Sleep(1f);
        this.CreateEffect_Point("MagicStep7", 0x406);
        this.Sleep(1f);
        
        // Cross-fades out of the magic shot to Camera_20 and resets Role_65's head to index 0
        // before its next subtitle.
        this.CameraCrossFade("Camera_19", "Camera_20", 0.5f);
        this.MoveCamera("Camera_20", "C20p2", 20f);
        this.Character_TurnHead("Role_65", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 7, 8);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 2f);
        this.ShowSubtitleMacro(65, 40209);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 9, 1);
        this.CharacterRotateToCharacter("Role_65", "Role_66", 1);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40210);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40211);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.CharacterRotateToCharacter("Role_66", "Role_65", 1);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1aa, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40212);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Repeats the 270-degree turns from before Camera_18, now ahead of the Camera_21 shot.
        this.CharacterRotateToAngle("Role_65", 270f, 0);
        this.CameraEnable("Camera_21");
        this.CameraStartToLookAtPoint("Camera_21", "C21T1");
        this.MoveCamera("Camera_21", "C21p2", 20f);
        
        this.CharacterRotateToAngleMacro("Role_66", 270f, 1, 5);
        this.Character_TurnHead("Role_65", 0);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 2f);
        this.ShowSubtitleMacro(65, 40213);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        this.CharacterRotateToCharacterMacro("Role_65", "Role_66", 0.5f, 5);
        
        this.Character_PlayExpression_Up("Role_65", 0x38b);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(65, 40214);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.CharacterRotateToCharacterMacro("Role_66", "Role_65", 0.5f, 5);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40215);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a7, 424);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40216);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.Character_TurnHead("Role_65", 0);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40217);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1a5, 1);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40218);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(66, 40219);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);  
        
        // Both characters' closing speeches here use the 0x3ba queue and one-second pause before
        // the speaking expression.
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3ba, 0x388, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(65, 40220);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x38, 1);  
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 3f);
        this.ShowSubtitleMacro(65, 40221);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.Character_PlayExpression_Down_Queued("Role_66", 0x3ba, 0x388, 2f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40222);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        // Fades to 1f before both characters are teleported to R65p14 and R66p7, and fades back to
        // 0f only after Camera_22 is enabled and moving.
        this.CameraFadeTo(1f, 1f);	
        this.Sleep(1f);	
        //切镜头
    
        this.CharacterTeleport("Role_65", "R65p14");
        this.CharacterTeleport("Role_66", "R66p7");
        
        this.CameraEnable("Camera_22");
        this.CameraStartToLookAtPoint("Camera_22", "C22T1");
        this.MoveCamera("Camera_22", "C22p2", 20f);
        
        // This 1f fade has no Sleep after it, so Role_65's animation and first subtitle are issued
        // right after the fade call.
        this.CameraFadeTo(0f, 1f);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x34, 0x35);
        this.Character_PlayExpression_Up("Role_65", 0x3ae);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 1f);
        this.ShowSubtitleMacro(65, 40223);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x3b1, 0x3b0, 2f);
        this.ShowSubtitleMacro(65, 40224);
        this.Character_PlayExpression_Macro("Role_65", 0x3ae, 0x3b0);
        
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x36, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1ac, 1);
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40225);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
        
        this.CameraEnable("Camera_23");
        this.CameraStartToLookAtPoint("Camera_23", "C23T1");
        this.MoveCamera("Camera_23", "C23p2", 20f);
        
        this.CharacterRotateToCharacterMacro("Role_65", "Role_66", 0.5f, 5);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x1ab, 1);
        this.Character_PlayExpression_Up("Role_65", 0x38b);  //说话开始
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40226);
        this.Character_PlayExpression_Down_Queued("Role_65", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(65, 40227);
        this.Character_PlayExpression_Macro("Role_65", 0x38b, 0x391);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1ac, 1);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 2f);
        this.ShowSubtitleMacro(66, 40228);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391);
            
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x1ab, 1);
        this.Sleep(1f);
       
        // Two CharacterMoveAndWait legs, to R65p15 and then R65p15-1, followed by the
        // 0x19b-to-0x19c pair used after earlier walks, this time without sound 0x13d2.
        this.CharacterMoveAndWait("Role_65", "R65p15", 6, 1f);
        this.CharacterMoveAndWait("Role_65", "R65p15-1", 6, 1f);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x19b, 0x19c);  
        this.Sleep(1f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 7, 8);
        // Role_65's Wait form of 0x19d runs between Role_66's two queued pairs, 7 to 8 and then 9
        // to 1.
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_65", 0x19d, 1);   
        this.Character_PlayAnimation_Queued_Macro("Role_66", 9, 1);
        this.CharacterRotateToCharacterMacro("Role_65", "Role_66", 0.5f, 5);
        this.Character_PlayAnimation_Queued_Macro("Role_65", 0x1ab, 1);  
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1ac, 1);
        this.Sleep(1f);
        
        // The walk to R65p15-3 is started but not waited for. A second later Role_65 is teleported
        // to R65p17, just before the 1.5f cross-fade to Camera_24.
        this.CharacterMove("Role_65", "R65p15-3", 6, 1f, 1);
        this.Sleep(1f);
              
        this.CharacterTeleport("Role_65", "R65p17");
        this.CameraCrossFade("Camera_23", "Camera_24", 1.5f);
        // The only MoveCamera call with 10f. Every other call passes 20f.
        this.MoveCamera("Camera_24", "C24p2", 10f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1ac, 1);
        // Role_65 walks toward R65p18 without a wait, and the 1.5f Sleep matches the 1.5f
        // cross-fades before and after it.
        this.CharacterMove("Role_65", "R65p18", 6, 1f, 1);
        this.Sleep(1.5f);
        
        this.CameraCrossFade("Camera_24", "Camera_25", 1.5f);
        this.MoveCamera("Camera_25", "C25p2", 20f);
        
        this.Character_PlayAnimation_Queued_Macro("Role_66", 0x1ac, 1);  
        this.Character_PlayExpression_Down_Queued("Role_66", 0x392, 0x391, 1f);
        this.ShowSubtitleMacro(66, 40229);
        this.Character_PlayExpression_Macro("Role_66", 0x38d, 0x391); 
        // Camera_25 gets a second MoveCamera, to C25p3, after the last subtitle. It is the only
        // camera sent on to a third point, and a three-second Sleep follows.
        this.MoveCamera("Camera_25", "C25p3", 20f);
        this.Sleep(3f);
        
        // Final fade to 1f and a one-second wait, then PlayStory starts ME34006 with 3004. No call
        // in this method comes after it.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.PlayStory(3004, "ME34006");
    }
}
