/*
 * Scripts one cutscene as a fixed list of calls into M_StoryBase, all made from the InitStories
 * override with no branches, loops or fields of its own, so every call runs once in the written
 * order. The calls mix camera shots, character moves, facial expressions, effects, sound and music
 * with 85 subtitle lines whose ids climb without gaps from 20093 to 20177. Characters are named
 * Role_1 to Role_5, while Role_6 is handled only through StoryObject_* calls. Points and cameras
 * are plain strings whose numbers pair up, such as Camera_2 with C2T1 and C2p2, or Role_4 with
 * R4p2 and R4p3. The scene first enables Role_4, later Role_2, then Role_1, Role_3, Role_5 and
 * Role_6, and ends with a fade and ChangeMapToExplore.
 */
using UnityEngine;
using Obj;

/// <summary>
/// 演出块
/// </summary>
public class ME24004 : M_StoryBase
{
    #region Constructors
    /// <summary>
    /// Takes no arguments and sets nothing; every step of the scene lives in InitStories.
    /// </summary>
    public ME24004(){
    }
    #endregion
    #region Methods
    /// <summary>
    /// Every argument here is a literal, and the method reads no state and returns nothing, so
    /// changing the scene means editing, inserting or reordering calls. The compiler cannot check
    /// the string names. Paired calls must repeat them exactly, such as CreateEffect_Character and
    /// DestroyEffect_Character, Character_Show_Item and Character_Hide_Item, or CharacterMove and
    /// WaitCharacterMove.
    /// </summary>
    protected override void InitStories(){
        this.ChangeAmbientLight(74,97,130);
        // CameraFadeTo(1,0f) has a zero duration and is not reversed until CameraFadeTo(0,1f),
        // after Camera_1, Role_4 and the first subtitle are set up. Every step placed between the
        // two runs under the first fade value.
        this.CameraFadeTo(1,0f);
        // Story_Music is called five times in the scene, with first arguments (13,13), (195,100),
        // (131,131), (191,100) and (125,125). Story_Music_Off(1,0f) is called once, just before
        // the closing fade.
        this.Story_Music(13,13,2,2,0f,1f);
        this.CameraEnable("Camera_1");
        // Each character brought in gets the same three steps: enable, CharacterPlayAnimation with
        // 1, then Character_PlayExpression_Macro. Role_4 gets (921,904) here, as Role_1, Role_3
        // and Role_5 do later, while Role_2 gets (918,922).
        this.EnableCharacter("Role_4");
        this.CharacterPlayAnimation("Role_4",1);
        this.Character_PlayExpression_Macro("Role_4",921,904);
        // This is the only full-screen subtitle call. It takes id 20093, and ShowSubtitleMacro
        // carries on the sequence from 20094.
        this.ShowFullScreenSubtitleMacro(20093,2,2);
        // Paired with WaitCharacterMove on the same role and point three calls later. The fade-in
        // and Sleep(1f) between them are placed to overlap the walk to R4p2, so both calls must
        // name the same point.
        this.CharacterMove("Role_4","R4p2",5,0.5f,1);
        this.CameraFadeTo(0,1f);
        this.Sleep(1f);
        this.WaitCharacterMove("Role_4","R4p2");
        this.Sleep(1f);
        // Item 656 is given with the string "1006". Character_Hide_Item later removes it with the
        // same two values, so changing one means changing the other.
        this.Character_Show_Item("Role_4",656,"1006");
        // Shots are cut by CameraEnable. Camera_2, 4, 5, 6, 9, 11, 18, 22 and 23 also get
        // CameraStartToLookAtPoint on CNT1 and MoveCamera to CNp2. Camera_7, 12, 13, 14, 17 and 24
        // get only MoveCamera, Camera_8 gets CameraRotateAroundReferencePoint, and Camera_1, 3 and
        // 10 are only enabled.
        this.CameraEnable("Camera_2");
        this.CameraStartToLookAtPoint("Camera_2","C2T1");
        this.MoveCamera("Camera_2","C2p2",25f);
        this.Sleep(1f);
        // Character_TurnHead is used in two forms. The four-argument form passes 2 or 3 with 0.4f
        // or 0.6f and 4f; the two-argument form passes 0.
        this.Character_TurnHead("Role_4",2,0.4f,4f);
        this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_4",63,64);
        // The 2f duration on this queued expression matches the Sleep(2f) after it. The same match
        // between a queued duration and the next Sleep recurs later, such as Role_4's 1f calls
        // before Sleep(1f) on Camera_5 and the 2f calls before Sleep(2f) on Camera_8 and
        // Camera_11.
        this.Character_PlayExpression_Up_Queued("Role_4",935,934,2f);
        this.Sleep(2f);
        // Six effects are attached to Role_4: ids 2001 and 2002 on FU-Bone002 and FU-Bone004, and
        // 2005 to 2008 on Face-controller. Each is destroyed after Role_2 enters, with the same id
        // and attach name.
        this.CreateEffect_Character("Role_4",2001,"FU-Bone002");
        this.CreateEffect_Character("Role_4",2002,"FU-Bone004");
        // Three subtitles run back to back with no expression calls between them. The first
        // argument, 4, matches the Role_4 being animated around them.
        this.ShowSubtitleMacro(4,20094);
        this.ShowSubtitleMacro(4,20095);
        this.ShowSubtitleMacro(4,20096);
        this.Character_TurnHead("Role_4",2,0.6f,4f);
        this.Character_PlayExpression_Up_Queued("Role_4",935,934,2f);
        // The Face-controller effects are created in the order 2006, then 2008 and 2005 together,
        // then 2007, with a Sleep(1f) between each group.
        this.CreateEffect_Character("Role_4",2006,"Face-controller");
        this.Sleep(1f);
        this.CreateEffect_Character("Role_4",2008,"Face-controller");
        this.CreateEffect_Character("Role_4",2005,"Face-controller");
        this.Sleep(1f);
        this.CreateEffect_Character("Role_4",2007,"Face-controller");
        this.ShowSubtitleMacro(4,20097);
        this.ShowSubtitleMacro(4,20098);
        this.Character_PlayExpression_Up_Queued("Role_4",935,934,3f);
        this.ShowSubtitleMacro(4,20099);
        this.Character_TurnHead("Role_4",0,0.6f,4f);
        // Role_4's queued animation 65 and Sleep(1f) come before the item is hidden.
        this.Character_PlayAnimation_Queued_Macro("Role_4",65,1);
        this.Sleep(1f);
        this.Character_Hide_Item("Role_4",656,"1006");
        // Role_2 enters here, with expression macro (918,922) rather than the (921,904) used for
        // the others.
        this.EnableCharacter("Role_2");
        this.CharacterPlayAnimation("Role_2",1);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        // The six effects are destroyed in id order. Each call repeats exactly the id and attach
        // string of its CreateEffect_Character call, so a change to either side must be mirrored.
        this.DestroyEffect_Character("Role_4",2001,"FU-Bone002");
        this.DestroyEffect_Character("Role_4",2002,"FU-Bone004");
        this.DestroyEffect_Character("Role_4",2005,"Face-controller");
        this.DestroyEffect_Character("Role_4",2006,"Face-controller");
        this.DestroyEffect_Character("Role_4",2007,"Face-controller");
        this.DestroyEffect_Character("Role_4",2008,"Face-controller");
        // Camera_3 is only enabled. The Sleep(1f) and the switch to Story_Music(195,100,...)
        // follow it before any dialogue.
        this.CameraEnable("Camera_3");
        this.Sleep(1f);
        this.Story_Music(195,100,2,0,0f,1f);
        // Dialogue lines follow one shape: optional Character_PlayExpression_Up_Queued and
        // Down_Queued calls with a duration, then ShowSubtitleMacro, then
        // Character_PlayExpression_Macro built from the second ids of those pairs. For example,
        // Role_2's subtitle 20105 has Up_Queued(919,918) and Down_Queued(923,922) before it and
        // Macro(918,922) after it.
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20100);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        this.Character_PlayExpression_Up_Queued("Role_4",902,901,3f);
        this.ShowSubtitleMacro(4,20101);
        // Role_4 is first turned toward Role_2 by the macro with 0.5f and 5, and its head is
        // reset. Both are then teleported to R2p2 and R4p3, and the facing is set again with
        // CharacterRotateToCharacter and mutual Character_Look_Character, so the pair face each
        // other from the new points.
        this.CharacterRotateToCharacterMacro("Role_4","Role_2",0.5f,5);
        this.Character_TurnHead("Role_4",0);
        this.CharacterTeleport("Role_2","R2p2");
        this.CharacterTeleport("Role_4","R4p3");
        this.CharacterRotateToCharacter("Role_4","Role_2");
        this.Character_Look_Character("Role_4","Role_2");
        this.Character_Look_Character("Role_2","Role_4");
        this.Story_Music(131,131,2,0,0f,1f);
        this.CameraEnable("Camera_4");
        this.CameraStartToLookAtPoint("Camera_4","C4T1");
        this.MoveCamera("Camera_4","C4p2",15f);
        // CharacterMoveAndWait folds the move and the wait into one call, unlike the separate
        // CharacterMove and WaitCharacterMove pairs. Role_2 is turned toward Role_4 only after
        // that call.
        this.CharacterMoveAndWait("Role_2","R2p3",5,0.5f);
        this.CharacterRotateToCharacter("Role_2","Role_4");
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Up_Queued("Role_2",902,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",914,913,3f);
        this.ShowSubtitleMacro(2,20102);
        this.Character_PlayExpression_Macro("Role_2",901,913);
        // Role_4's queued animations run as (52,53) before subtitles 20103 and 20104, and (54,2)
        // after them.
        this.Character_PlayAnimation_Queued_Macro("Role_4",52,53);
        this.Character_PlayExpression_Up_Queued("Role_4",902,901,3f);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20103);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20104);
        this.Character_PlayExpression_Macro("Role_4",901,904);
        this.Character_PlayAnimation_Queued_Macro("Role_4",54,2);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20105);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        this.CameraEnable("Camera_5");
        this.CameraStartToLookAtPoint("Camera_5","C5T1");
        this.MoveCamera("Camera_5","C5p2",15f);
        this.Character_TurnHead("Role_4",2,0.4f,4f);
        // These queued calls both use 1f, matching the Sleep(1f) that follows, before the 3f
        // Down_Queued that carries subtitle 20106.
        this.Character_PlayExpression_Up_Queued("Role_4",903,952,1f);
        this.Character_PlayExpression_Down_Queued("Role_4",955,904,1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_4",941,940,3f);
        this.ShowSubtitleMacro(4,20106);
        this.Character_PlayExpression_Macro("Role_4",952,940);
        // The non-queued Character_PlayExpression_Up takes one id, 920, with no duration or second
        // id.
        this.Character_PlayExpression_Up("Role_2",920);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20107);
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20108);
        this.Character_PlayExpression_Macro("Role_2",918,932);
        this.Character_Look_Character("Role_4","Role_2");
        this.Character_PlayExpression_Up_Queued("Role_4",902,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_4",944,904,3f);
        this.ShowSubtitleMacro(4,20109);
        this.Character_PlayExpression_Macro("Role_4",901,904);
        this.CharacterRotateToCharacter("Role_4","Role_2");
        this.CameraEnable("Camera_6");
        this.CameraStartToLookAtPoint("Camera_6","C6T1");
        this.MoveCamera("Camera_6","C6p2",25f);
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20110);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20111);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,3f);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,2f);
        this.ShowSubtitleMacro(2,20112);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        // Queued animation pairs close with a later call whose second argument is 1. Here Role_4's
        // (13,14) is followed by (15,1), and Role_2's (10,11) by (12,1).
        this.Character_PlayAnimation_Queued_Macro("Role_4",13,14);
        this.ShowSubtitleMacro(4,20113);
        this.Character_TurnHead("Role_2",0);
        this.Character_PlayAnimation_Queued_Macro("Role_2",10,11);
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20114);
        this.Character_Look_Character("Role_2","Role_4");
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20115);
        this.Character_PlayExpression_Macro("Role_2",918,932);
        this.Character_PlayAnimation_Queued_Macro("Role_2",12,1);
        this.Character_TurnHead("Role_4",0);
        this.Character_PlayAnimation_Queued_Macro("Role_4",15,1);
        this.Character_PlayExpression_Down_Queued("Role_4",944,904,1f);
        this.ShowSubtitleMacro(4,20116);
        this.Character_TurnHead("Role_4",2,0.4f,4f);
        this.Character_PlayExpression_Up_Queued("Role_4",935,934,3f);
        this.Character_PlayExpression_Down_Queued("Role_4",955,904,1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20117);
        this.Character_PlayExpression_Macro("Role_4",934,904);
        this.CameraEnable("Camera_7");
        this.MoveCamera("Camera_7","C7p2",15f);
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20118);
        this.Character_PlayExpression_Down_Queued("Role_2",926,925,3f);
        this.ShowSubtitleMacro(2,20119);
        this.Character_PlayExpression_Macro("Role_2",918,925);
        this.Character_Look_Character("Role_4","Role_2");
        this.Character_PlayExpression_Down_Queued("Role_4",944,904,1f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_2",10,11);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20120);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,2f);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20121);
        this.Character_PlayExpression_Macro("Role_2",918,904);
        this.Character_PlayAnimation_Queued_Macro("Role_2",12,1);
        this.CameraEnable("Camera_8");
        // Camera_8 is the only camera driven by CameraRotateAroundReferencePoint, here around C8T1
        // with -70f and -1.5f, with no MoveCamera call.
        this.CameraRotateAroundReferencePoint("Camera_8","C8T1",-70f,-1.5f);
        this.Character_PlayExpression_Down_Queued("Role_4",944,904,2f);
        this.Sleep(2f);
        this.Character_TurnHead("Role_4",2,0.4f,4f);
        this.Character_PlayExpression_Up_Queued("Role_4",903,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_4",955,937,1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up_Queued("Role_4",953,952,3f);
        this.Character_PlayExpression_Down_Queued("Role_4",938,937,3f);
        this.ShowSubtitleMacro(4,20122);
        this.Character_PlayExpression_Down_Queued("Role_4",938,937,3f);
        this.ShowSubtitleMacro(4,20123);
        this.Character_PlayExpression_Up_Queued("Role_4",935,934,2f);
        this.Character_PlayExpression_Down_Queued("Role_4",938,937,3f);
        this.ShowSubtitleMacro(4,20124);
        this.Character_PlayExpression_Macro("Role_4",934,937);
        this.CameraEnable("Camera_9");
        this.CameraStartToLookAtPoint("Camera_9","C9T1");
        this.MoveCamera("Camera_9","C9p2",25f);
        this.Character_PlayExpression_Up_Queued("Role_2",903,920,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",954,904,1f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20125);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20126);
        this.Character_PlayExpression_Down_Queued("Role_2",926,925,3f);
        this.ShowSubtitleMacro(2,20127);
        this.Character_PlayExpression_Macro("Role_2",920,925);
        // This TurnHead passes 3 instead of the 2 used in most of Role_4's four-argument calls.
        this.Character_TurnHead("Role_4",3,0.4f,4f);
        this.Character_PlayAnimation_Queued_Macro("Role_4",102,1);
        this.Character_PlayExpression_Up_Queued("Role_4",902,936,1f);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20128);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20129);
        this.Character_PlayExpression_Macro("Role_4",936,904);
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Down_Queued("Role_2",914,913,3f);
        this.ShowSubtitleMacro(2,20130);
        this.Character_Look_Character("Role_4","Role_2");
        // CharacterPlayAnimation with 3 is called directly on Role_4 here, not through a queued
        // macro.
        this.CharacterPlayAnimation("Role_4",3);
        this.Character_PlayExpression_Down_Queued("Role_4",905,904,3f);
        this.ShowSubtitleMacro(4,20131);
        this.Character_PlayExpression_Macro("Role_4",936,904);
        this.Character_PlayAnimation_Queued_Macro("Role_2",69,1);
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20132);
        this.Character_PlayAnimation_Queued_Macro("Role_2",10,11);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",933,932,3f);
        this.ShowSubtitleMacro(2,20133);
        this.Character_PlayExpression_Macro("Role_2",918,932);
        // Camera_10 is only enabled. Role_4's subtitle 20134 runs on that shot before Camera_11 is
        // set up.
        this.CameraEnable("Camera_10");
        this.Character_PlayExpression_Up_Queued("Role_4",942,934,2f);
        this.Character_PlayExpression_Down_Queued("Role_4",944,904,3f);
        this.ShowSubtitleMacro(4,20134);
        this.Character_PlayExpression_Macro("Role_4",934,904);
        this.Character_TurnHead("Role_4",2,0.4f,4f);
        this.CameraEnable("Camera_11");
        this.CameraStartToLookAtPoint("Camera_11","C11T1");
        this.MoveCamera("Camera_11","C11p2",5f);
        this.Character_PlayExpression_Up_Queued("Role_4",919,918,2f);
        this.Sleep(2f);
        this.Character_Look_Character("Role_4","Role_2");
        this.Sleep(1f);
        // The closing beat for Role_4 runs sound 5129, the clamp-forever animation 620, a short 1f
        // MoveCamera on Camera_12, and CreateEffect_Point at R4p3. R4p3 is the point Role_4 was
        // teleported to and has not left since.
        this.Play_SoundEffect(5129,1);
        this.CharacterPlayAnimationClampForever("Role_4",620);
        this.CameraEnable("Camera_12");
        this.MoveCamera("Camera_12","C12p2",1f);
        this.CreateEffect_Point("R4p3",1602);
        this.Sleep(1f);
        this.Play_SoundEffect(4512,1);
        this.Story_Music(191,100,2,0,0f,1f);
        this.Character_PlayExpression_Up("Role_2",919);
        this.Character_PlayAnimation_Queued_Macro("Role_2",7,8);
        // Role_4 is disabled after sound 4512 and the switch to Story_Music(191,100,...), and it
        // is not referenced again. Any later Role_4 call would target a disabled character.
        this.DisableCharacter("Role_4");
        // Role_2 is teleported to R2p4 and its head reset before Camera_13 and the 2f and 1f
        // sleeps that lead into subtitle 20135.
        this.CharacterTeleport("Role_2","R2p4");
        this.Character_TurnHead("Role_2",0);
        this.CameraEnable("Camera_13");
        this.MoveCamera("Camera_13","C13p2",10f);
        this.Sleep(2f);
        this.Character_PlayExpression_Up_Queued("Role_2",902,918,1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2",926,925,3f);
        this.ShowSubtitleMacro(2,20135);
        this.Character_PlayExpression_Macro("Role_2",918,925);
        // Role_1, Role_3 and Role_5 enter together. Role_6 uses the StoryObject_* counterparts
        // everywhere in this scene, with no Character_* call, so edits for it must keep to that
        // set.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");
        this.CharacterPlayAnimation("Role_1",1);
        this.CharacterPlayAnimation("Role_3",1);
        this.CharacterPlayAnimation("Role_5",1);
        this.StoryObject_PlayAnim("Role_6",1);
        this.Character_PlayExpression_Macro("Role_1",921,904);
        this.Character_PlayExpression_Macro("Role_3",921,904);
        this.Character_PlayExpression_Macro("Role_5",921,904);
        this.CameraEnable("Camera_14");
        this.MoveCamera("Camera_14","C14p2",10f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20136);
        this.Character_PlayExpression_Macro("Role_1",921,904);
        // The three CharacterMove calls start together, and Role_6 gets StoryObject_Move_PlayAnim.
        // The waits come later, in the order Role_1, Role_3, Role_5, each followed by a look at
        // Role_2. Role_6 has no wait; it is teleported to R6p3 after the next music change.
        this.CharacterMove("Role_1","R1p2",6,1f,1);
        this.CharacterMove("Role_3","R3p2",6,1f,1);
        this.CharacterMove("Role_5","R5p2",6,1f,1);
        this.StoryObject_Move_PlayAnim("Role_6","R6p2",1,3f);
        this.Character_PlayExpression_Down_Queued("Role_2",926,925,3f);
        this.ShowSubtitleMacro(2,20137);
        this.Character_PlayExpression_Macro("Role_2",918,925);
        this.WaitCharacterMove("Role_1","R1p2");
        this.Character_Look_Character("Role_1","Role_2");
        this.WaitCharacterMove("Role_3","R3p2");
        this.Character_Look_Character("Role_3","Role_2");
        this.WaitCharacterMove("Role_5","R5p2");
        this.Character_Look_Character("Role_5","Role_2");
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20138);
        this.Character_PlayExpression_Macro("Role_1",921,904);
        this.Story_Music(125,125,2,0,0f,1f);
        // Role_1, Role_3 and Role_5 are turned toward Role_2 and Role_6 is teleported and rotated
        // to it. Role_2 is then turned by angle with the macro (250f,1f,5).
        this.CharacterRotateToCharacter("Role_1","Role_2");
        this.CharacterRotateToCharacter("Role_3","Role_2");
        this.CharacterRotateToCharacter("Role_5","Role_2");
        this.StoryObject_Teleport("Role_6","R6p3");
        this.StoryObject_RotateTo_Character("Role_6","Role_2");
        this.CharacterRotateToAngleMacro("Role_2",250f,1f,5);
        this.CameraEnable("Camera_17");
        this.MoveCamera("Camera_17","C17p2",15f);
        this.Character_PlayAnimation_Queued_Macro("Role_2",13,14);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20139);
        this.Character_PlayAnimation_Queued_Macro("Role_2",15,1);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20140);
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,2f);
        this.Character_PlayExpression_Down_Queued("Role_2",926,925,3f);
        this.ShowSubtitleMacro(2,20141);
        this.Character_PlayExpression_Macro("Role_2",918,925);
        this.CameraEnable("Camera_18");
        this.CameraStartToLookAtPoint("Camera_18","C18T1");
        this.MoveCamera("Camera_18","C18p2",25f);
        this.Character_PlayExpression_Up_Queued("Role_3",902,936,2f);
        this.Character_PlayExpression_Up_Queued("Role_5",902,918,2f);
        this.Character_PlayExpression_Down_Queued("Role_5",944,904,2f);
        // Role_6's look target is moved along with the talk. It is pointed at Role_3 before
        // subtitle 20142 and at Role_1 before 20143. Later StoryObject_Look_Character calls
        // retarget it the same way.
        this.StoryObject_Look_Character("Role_6","Role_3");
        this.Play_SoundEffect(6539,1);
        this.Character_PlayAnimation_Queued_Macro("Role_3",7,8);
        this.Character_PlayAnimation_Queued_Macro("Role_5",7,8);
        this.Character_PlayExpression_Down_Queued("Role_3",945,904,3f);
        this.ShowSubtitleMacro(3,20142);
        this.Character_PlayExpression_Macro("Role_3",901,904);
        this.Character_PlayAnimation_Queued_Macro("Role_3",9,2);
        this.Character_PlayAnimation_Queued_Macro("Role_5",9,2);
        this.StoryObject_Look_Character("Role_6","Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1",113,1);
        this.Character_PlayExpression_Up_Queued("Role_1",919,918,2f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20143);
        this.Play_SoundEffect(6537,1);
        this.StoryObject_Look_Character("Role_6","Role_2");
        
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20144);
        this.Character_PlayExpression_Macro("Role_1",918,904);
        this.Character_Look_Character("Role_2","Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,0.3f);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20145);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20146);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        this.Character_Look_Character("Role_2","Role_5");
        this.StoryObject_Look_Character("Role_6","Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5",56,1);
        this.Character_PlayExpression_Up_Queued("Role_5",902,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_5",945,904,3f);
        this.ShowSubtitleMacro(5,20147);
        this.Character_PlayExpression_Macro("Role_5",901,904);
        this.StoryObject_Look_Character("Role_6","Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2",13,14);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20148);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20149);
        // Role_2's head is turned with 3 partway through its run of four subtitles, 20148 to
        // 20151, while Role_2's queued animations (13,14) and (15,1) bracket the lines.
        this.Character_TurnHead("Role_2",3,0.6f,4f);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20150);
        this.Character_PlayAnimation_Queued_Macro("Role_2",15,1);
        this.Character_Look_Character("Role_2","Role_1");
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20151);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        this.Character_Look_Character("Role_3","Role_1");
        this.Character_Look_Character("Role_5","Role_1");
        this.StoryObject_Look_Character("Role_6","Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1",97,1);
        this.Character_PlayExpression_Up_Queued("Role_1",919,921,0.3f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20152);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20153);
        this.Character_PlayExpression_Macro("Role_1",921,904);
        this.Character_Look_Character("Role_3","Role_2");
        this.Character_Look_Character("Role_5","Role_2");
        this.Play_SoundEffect(6532,1);
        this.StoryObject_Look_Character("Role_6","Role_2");
        this.Character_PlayExpression_Up_Queued("Role_2",903,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20154);
        this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20155);
        this.Character_PlayExpression_Macro("Role_2",901,904);
        // Role_1, Role_2, Role_3 and Role_6 all turn toward Role_5 before its subtitles 20156 and
        // 20157.
        this.Character_Look_Character("Role_1","Role_5");
        this.Character_Look_Character("Role_2","Role_5");
        this.Character_Look_Character("Role_3","Role_5");
        this.StoryObject_Look_Character("Role_6","Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5",102,1);
        this.Character_PlayExpression_Up_Queued("Role_5",919,918,0.3f);
        this.Character_PlayExpression_Down_Queued("Role_5",926,925,3f);
        this.ShowSubtitleMacro(5,20156);
        this.Character_PlayExpression_Down_Queued("Role_5",926,925,3f);
        this.ShowSubtitleMacro(5,20157);
        this.Character_PlayExpression_Macro("Role_5",918,925);
        this.Character_TurnHead("Role_5",3,0.4f,4f);
        this.Sleep(1f);
        this.Character_Look_Character("Role_2","Role_1");
        // CharacterRotateToAngle takes 120f and 0f, unlike the four-argument macro form used for
        // Role_2 earlier.
        this.CharacterRotateToAngle("Role_5",120f,0f);
        // This is the only cross-fade instead of a cut. Its first argument names Camera_18, the
        // shot enabled just before, so moving shots around means updating it too.
        this.CameraCrossFade("Camera_18", "Camera_22",0.5f);
        this.CameraStartToLookAtPoint("Camera_22","C22T1");
        this.MoveCamera("Camera_22","C22p2",20f);
        this.Character_Look_Character("Role_3","Role_1");
        this.StoryObject_Look_Character("Role_6","Role_1");
        this.Character_TurnHead("Role_1",2,0.4f,4f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20158);
        this.Character_PlayExpression_Macro("Role_1",921,904);
        this.Play_SoundEffect(6546,1);
        this.Character_PlayExpression_Down_Queued("Role_3",954,904,1f);
        this.Sleep(1f);
        this.StoryObject_Look_Character("Role_6","Role_3");
        this.Character_PlayExpression_Down_Queued("Role_3",905,904,3f);
        this.ShowSubtitleMacro(3,20159);
        this.Character_PlayExpression_Macro("Role_3",936,904);
        this.Character_Look_Character("Role_1","Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_1",69,1);
        this.Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20160);
        this.Character_PlayExpression_Macro("Role_1",901,904);
        this.Character_Look_Character("Role_5","Role_1");
        this.Play_SoundEffect(6518,1);
        this.StoryObject_Look_Character("Role_6","Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_5",56,1);
        this.Character_PlayExpression_Down_Queued("Role_5",923,922,3f);
        this.ShowSubtitleMacro(5,20161);
        this.Character_Look_Character("Role_1","Role_5");
        this.Character_Look_Character("Role_3","Role_5");
        this.StoryObject_Look_Character("Role_6","Role_5");
        this.Character_PlayExpression_Down_Queued("Role_5",923,922,3f);
        this.ShowSubtitleMacro(5,20162);
        this.Character_PlayAnimation_Queued_Macro("Role_5",103,1);
        this.Character_PlayExpression_Down_Queued("Role_5",923,922,3f);
        this.ShowSubtitleMacro(5,20163);
        this.Character_PlayExpression_Macro("Role_5",918,922);
        // Role_1, Role_3, Role_5 and Role_6 are turned back to Role_2 before Camera_23 and
        // Role_2's four subtitles, 20164 to 20167.
        this.Character_Look_Character("Role_1","Role_2");
        this.Character_Look_Character("Role_3","Role_2");
        this.Character_Look_Character("Role_5","Role_2");
        this.StoryObject_Look_Character("Role_6","Role_2");
        this.Character_PlayExpression_Macro("Role_1",936,904);
        this.CameraEnable("Camera_23");
        this.CameraStartToLookAtPoint("Camera_23","C23T1");
        this.MoveCamera("Camera_23","C23p2",20f);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",954,904,1f);
        this.Sleep(1f);
        this.Character_PlayAnimation_Queued_Macro("Role_2",69,1);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20164);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20165);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20166);
        this.Character_PlayExpression_Down_Queued("Role_2",923,922,3f);
        this.ShowSubtitleMacro(2,20167);
        this.Character_PlayExpression_Macro("Role_2",918,922);
        this.Character_TurnHead("Role_1",2,0.4f,4f);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20168);
        this.Character_PlayExpression_Macro("Role_1",936,904);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",955,904,1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
        this.ShowSubtitleMacro(2,20169);
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(2,20170);
        this.Character_PlayExpression_Macro("Role_2",918,904);
        this.ShowSubtitleMacro(1,20171);
        this.Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
        this.Character_PlayExpression_Down_Queued("Role_1",954,904,1f);
        this.Sleep(1f);
        this.Character_Look_Character("Role_1","Role_2");
        this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
        this.ShowSubtitleMacro(1,20172);
        this.Character_PlayExpression_Macro("Role_1",901,904);
        this.CameraEnable("Camera_24");
        this.MoveCamera("Camera_24","C24p2",20f);
        this.Character_TurnHead("Role_2",0);
        this.Character_PlayAnimation_Queued_Macro("Role_2",10,11);
        this.Character_PlayExpression_Up_Queued("Role_2",903,901,1f);
        // Role_2's last lines alternate head turns 3 and 0 around subtitles 20173 to 20177, with a
        // 1f expression pair and a matching Sleep(1f) before 20176.
        this.ShowSubtitleMacro(2,20173);
        this.Character_TurnHead("Role_2",3,0.4f,4f);
        this.Character_PlayExpression_Up_Queued("Role_2",952,901,3f);
        this.ShowSubtitleMacro(2,20174);
        this.ShowSubtitleMacro(2,20175);
        this.Character_TurnHead("Role_2",0);
        this.Character_PlayExpression_Up_Queued("Role_2",919,918,1f);
        this.Character_PlayExpression_Down_Queued("Role_2",955,904,1f);
        this.Sleep(1f);
        this.ShowSubtitleMacro(2,20176);
        this.Character_PlayExpression_Up("Role_2",919);
        this.ShowSubtitleMacro(2,20177);
        // The ending mirrors the opening. Music is turned off and CameraFadeTo(1,1f) fades back to
        // the first value over 1f, followed by a Sleep of the same 1f. ChangeMapToExplore, with
        // 8001 and four floats, is the last call, so anything added after it would run after the
        // map change call.
        this.Story_Music_Off(1,0f);
        this.CameraFadeTo(1,1f);
        this.Sleep(1f);
        this.ChangeMapToExplore(8001,202f,12.3f,127.5f,60f);
    }
    #endregion
}
