/// <summary>
/// Plays one cutscene as a single straight run of calls inside InitStories, the override of an
/// M_StoryBase hook. Every step goes through a base-class helper and names its cameras, actors,
/// objects and points by string keys such as "Camera_3", "Role_53" and "R53p2". The class keeps no
/// state of its own, so the order of the calls is the scene's timeline, and the Wait, Sleep and
/// queued calls decide which steps overlap and which hold the script. Each section switches to a
/// camera, places or moves actors, then runs subtitle blocks that queue upper and lower
/// expressions, show a subtitle and set an expression pair again. The scene opens and closes with a
/// camera fade and the music off, and the last call starts the story "ME14002".
/// </summary>
public class ME14001 : M_StoryBase
{
    // Methods
    public ME14001() : base()
    {
    }


    /// <summary>
    /// The body has no branches or loops. Moving a step above or below a Wait or Sleep call changes
    /// what runs alongside it.
    /// </summary>
    protected override void InitStories()
    {
        // Ambient light is set once here from three integer components, and no later call in the
        // method changes it.
        base.ChangeAmbientLight(74, 97, 130);
        base.CameraFadeTo(1f, 0f);
        base.Story_Music_Off(1, 0f);
        base.CameraEnable("Camera_1");
        // Role_1 and Role_53 are driven only through the Character helpers, while Role_6, "bottle"
        // and "Role_248" are driven only through the StoryObject helpers. Each key has to stay
        // with its own family of base methods.
        base.EnableCharacter("Role_1");
        base.StoryObject_Enable("Role_6");
        base.CharacterPlayAnimation("Role_1", 1);
        base.StoryObject_PlayAnim("Role_6", 1);
        // Expressions come as pairs of ids. The pair 0x385 and 0x388 set here is the one that
        // Role_1 and Role_53 are returned to after most subtitle blocks below, so it serves as the
        // resting pair between lines.
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 開場, 轉場到中亞, 睜開眼睛
        //
        base.MoveCamera("Camera_1", "C1p2", 15f);
        base.CameraFadeTo(0f, 1f);
        base.Sleep(1f);
        // This is the first subtitle block. An upper expression is set or queued, a lower
        // expression is queued with a float last argument, and then ShowSubtitleMacro runs. Nearly
        // every subtitle in the method repeats this shape.
        base.Character_PlayExpression_Up("Role_1", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1771);
        base.CameraEnable("Camera_2");
        // CameraStartToLookAtPoint is called only for some cameras, and always before that
        // camera's MoveCamera. Camera_1, Camera_3-1, Camera_4, Camera_7, Camera_9-1, Camera_15 and
        // Camera_16 only move.
        base.CameraStartToLookAtPoint("Camera_2", "C2T1");
        base.MoveCamera("Camera_2", "C2p2", 15f);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x390, 0x38f, 1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3a5, 0x3a4, 3f);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x45, 1);
        base.ShowSubtitleMacro(1, 0x1772);
        base.Character_PlayExpression_Macro("Role_1", 0x390, 0x3a4);
        //
        // 到達監牢
        //
        base.EnableCharacter("Role_53");
        base.CharacterPlayAnimation("Role_53", 0x81);
        base.Character_Show_Item("Role_53", 0x28d, "1007");
        base.Character_PlayExpression_Macro("Role_53", 0x396, 0x39a);
        base.CameraEnable("Camera_3");
        base.CameraStartToLookAtPoint("Camera_3", "C3T1");
        base.MoveCamera("Camera_3", "C3p2", 10f);
        base.CharacterMove("Role_1", "R1p2", 6, 1f, 1);
        base.StoryObject_Move_PlayAnim("Role_6", "R6p2", 1, 1.5f);
        base.CharacterMove("Role_53", "R53p2", 5, 0.5f, 1);
        base.WaitCharacterMove("Role_53", "R53p2");
        base.Sleep(0.5f);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x5b, 0x5c);
        base.Sleep(0.5f);
        base.Character_Hide_Item("Role_53", 0x28d, "1007");
        base.Sleep(0.5f);
        // Sound 0x13e5 is used only here. Every other sound effect in the method is 0x139d.
        base.Play_SoundEffect(0x13e5, 1);
        // The look helpers take the actor that turns first and its target second.
        base.StoryObject_Look_Character("Role_6", "Role_1");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x268, 0xd5);
        base.ShowSubtitleMacro(1, 0x1773);
        base.Wait_StoryObject_Move("Role_6", "R6p2");
        base.StoryObject_Enable("bottle");
        //
        // 打開柵門，拿酒初見 ｭｯｳ
        //
        base.CameraEnable("Camera_3-1");
        base.MoveCamera("Camera_3-1", "C3-1p2", 3f);
        base.Sleep(2f);
        base.StoryObject_Teleport("Role_6", "R6p3");
        base.CharacterTeleport("Role_53", "R53p3");
        //
        // 對話
        //
        base.CameraEnable("Camera_4");
        base.MoveCamera("Camera_4", "C4p2", 15f);
        base.CharacterMoveAndWait("Role_53", "R53p4", 5, 0.5f);
        base.CharacterPlayAnimation("Role_53", 1);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1774);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x39a, 2f);
        base.ShowSubtitleMacro(0x35, 0x1775);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x39a, 3f);
        base.ShowSubtitleMacro(0x35, 0x1776);
        base.Character_PlayExpression_Macro("Role_53", 0x396, 0x39a);
        //
        // 說明拿酒旅費
        //
        base.CharacterTeleport("Role_1", "R1p3");
        base.CharacterTeleport("Role_53", "R53p5");
        base.StoryObject_Teleport("Role_6", "R6p4-1");
        base.Character_TurnHead_Off("Role_1");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
        //
        // 追父親，想跟
        //
        base.StoryObject_RotateTo_Character("Role_6", "Role_53", 0f);
        base.CameraEnable("Camera_5");
        base.CameraStartToLookAtPoint("Camera_5", "C5T1");
        base.MoveCamera("Camera_5", "C5p2", 20f);
        base.Sleep(1f);
        base.CharacterRotateToCharacter("Role_1", "Role_53", 1f);
        base.WaitCharacterAnimationStop("Role_1", 40);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x388, 2f);
        // This macro queues the animation pair 0x42 and 0x43 and shows the subtitle in a single
        // call, passing both the subtitle's first argument 1 and its id 0x1777.
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x42, 0x43, 1, 0x1777);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x396, 0x396, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1778);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x396, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1779);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x44, 1);
        base.Character_TurnHead("Role_1", 2);
        base.Character_PlayAnimationQueued_Subtitle_Macro("Role_1", 0x44, 1, 1, 0x177a);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x387, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x177b);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // 不帶你（陌生人，勞動力）
        //
        base.Character_Look_Character("Role_1", "Role_53");
        base.StoryObject_Look_Character("Role_6", "Role_53");
        base.Character_TurnHead("Role_53", 0);
        // 出門
        base.CharacterMove("Role_53", "R53p6", 5, 0.5f);
        base.Sleep(1f);
        base.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        base.CharacterTeleport("Role_1", "R1p4");
        base.StoryObject_Teleport("Role_6", "R6p5");
        base.CharacterTeleport("Role_53", "R53p7");
        // 示意拿石頭，委婉拒絕
        base.StoryObject_Enable("Role_248");
        base.StoryObject_Disable("bottle");
        base.StoryObject_TurnHead("Role_6", 0);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.CharacterPlayAnimation("Role_53", 0x86);
        // The same item slot 0x28d now shows key "1006". No Character_Hide_Item call for it
        // follows in this method.
        base.Character_Show_Item("Role_53", 0x28d, "1006");
        base.CharacterPlayAnimation("Role_1", 0x14);
        base.StoryObject_PlayAnim("Role_6", 0xbbf);
        //
        // 獨白
        //
        base.Character_Look_Character("Role_1", "Role_53");
        base.Story_Music(3, 3, 2, 0, 0f, 1f);
        base.CameraEnable("Camera_7");
        base.MoveCamera("Camera_7", "C7p2", 20f);
        base.CameraFadeTo(0f, 1f);
        base.Sleep(2f);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x3ae, 0x3ae, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x3b1, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x177c);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x3b1, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x177d);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3b9, 0x385, 1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x177e);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x399, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x177f);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1780);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 父親尷尬
        //
        base.CameraEnable("Camera_8");
        base.CameraStartToLookAtPoint("Camera_8", "C8T1");
        base.MoveCamera("Camera_8", "C8p2", 20f);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8b, 0x86);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x399, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1781);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8a, 0x86);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x3ae, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x3b1, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1782);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x399, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1783);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 提到唯倪（對行程有興趣）
        //
        base.Character_PlayExpression_Up_Queued("Role_53", 0x38b, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1784);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.CameraEnable("Camera_9");
        base.CameraStartToLookAtPoint("Camera_9", "C9T1");
        base.MoveCamera("Camera_9", "C9p2", 20f);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 0x14);
        // Unlike the queued form, Character_PlayExpression_Up takes a single id. It sets the upper
        // expression before the queued lower one.
        base.Character_PlayExpression_Up("Role_1", 0x399);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1785);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1786);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.CameraEnable("Camera_10");
        base.CameraStartToLookAtPoint("Camera_10", "C10T1");
        base.MoveCamera("Camera_10", "C10p2", 20f);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x38b, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(0x35, 0x1787);
        base.Character_PlayExpression_Macro("Role_1", 0x38f, 0x393);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x38b, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(0x35, 0x1788);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(0x35, 0x1789);
        base.Character_PlayExpression_Macro("Role_1", 0x38f, 0x393);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8b, 0x86);
        //
        // 推算所在位置（聽說過，抄襲）
        //
        base.CameraEnable("Camera_8-1");
        base.CameraStartToLookAtPoint("Camera_8-1", "C8-1T1");
        base.MoveCamera("Camera_8-1", "C8-1p2", 20f);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x16, 0x14);
        base.Character_PlayExpression_Up("Role_1", 0x39c);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x39c, 0x385, 1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(1, 0x178a);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x38b, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x178b);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x38b, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x178c);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x387, 0x385, 3f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x178d);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // 打算推下去（爬上去，擔心結束旅程）
        //
        base.CameraEnable("Camera_9-1");
        base.MoveCamera("Camera_9-1", "C9-1p2", 20f);
        base.Character_PlayExpression_Up("Role_1", 0x399);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x39b, 0x39a, 2f);
        base.ShowSubtitleMacro(1, 0x178e);
        base.Character_PlayExpression_Macro("Role_1", 0x399, 0x39a);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8b, 0x86);
        base.Character_PlayExpression_Up("Role_53", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x178f);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 0x14);
        base.Character_PlayExpression_Up("Role_1", 0x3ae);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3b1, 0x3b0, 2f);
        base.ShowSubtitleMacro(1, 0x1790);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 老翁湊近
        //
        base.CameraEnable("Camera_10-1");
        base.CameraStartToLookAtPoint("Camera_10-1", "C10-1T1");
        base.MoveCamera("Camera_10-1", "C10-1p2", 20f);
        base.Play_SoundEffect(0x139d, 1);
        base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_53", 0x87, 0x88);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x89, 0x86);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x397, 0x396, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x39a, 2f);
        base.ShowSubtitleMacro(0x35, 0x1791);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x39a, 2f);
        base.ShowSubtitleMacro(0x35, 0x1792);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1793);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // 再次示意，石陣說明設計概念 Vanished Pillars
        //
        base.CameraEnable("Camera_12");
        base.CameraStartToLookAtPoint("Camera_12", "C12T1");
        base.MoveCamera("Camera_12", "C12p2", 30f);
        base.Character_PlayExpression_Up("Role_1", 0x399);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1794);
        base.Character_PlayExpression_Macro("Role_1", 0x399, 0x388);
        base.Character_PlayExpression_Up("Role_53", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1795);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x1796);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x17, 0x14);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x399, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x1797);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 示意計畫，之前死傷過半，既得利益口耳相傳
        //
        base.Character_PlayExpression_Down("Role_53", 0x3b0);
        base.Play_SoundEffect(0x139d, 1);
        base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_53", 0x87, 0x88);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x89, 0x86);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x386, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x1798);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_1", 0x38f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(1, 0x1799);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_53", 0x398);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x179a);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x386, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x179b);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_53", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x179c);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        // The Sleep(1f) after this call matches the 1f given to the queued lower expression.
        base.Character_PlayExpression_Down_Queued("Role_1", 0x3ba, 0x388, 1f);
        base.Sleep(1f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x179d);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 示意留石頭(restless 蠢蠢欲動)
        //
        base.CameraEnable("Camera_10-2");
        base.CameraStartToLookAtPoint("Camera_10-2", "C10-2T1");
        base.MoveCamera("Camera_10-2", "C10-2p2", 15f);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8b, 0x86);
        base.Character_PlayExpression_Up("Role_53", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x179e);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x179f);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // 稍微變色=>羅蒙
        //
        base.CameraEnable("Camera_14");
        base.CameraStartToLookAtPoint("Camera_14", "C14T1");
        base.MoveCamera("Camera_14", "C14p2", 30f);
        base.Character_PlayExpression_Up("Role_1", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17a0);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17a1);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_53", 0x38b);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(0x35, 0x17a2);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 3f);
        base.ShowSubtitleMacro(0x35, 0x17a3);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x90, 0x91);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x392, 0x391, 2f);
        base.ShowSubtitleMacro(0x35, 0x17a4);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x93, 0x94);
        base.Character_PlayExpression_Up("Role_1", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17a5);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 0x95, 0x14);
        //
        // Look northward 好像有多比較安全
        //
        base.Character_PlayExpression_Up_Queued("Role_53", 0x396, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x388, 2f);
        base.Play_SoundEffect(0x139d, 1);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8f, 0x86);
        base.ShowSubtitleMacro(0x35, 0x17a6);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x17a7);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Up("Role_1", 0x399);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17a8);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17a9);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x396, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x17aa);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x17ab);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x90, 0x91);
        base.ShowSubtitleMacro(0x35, 0x17ac);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // /2
        //
        base.Character_PlayExpression_Up("Role_1", 0x399);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x399, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17ad);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x3ae, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(0x35, 0x17ae);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.Play_SoundEffect(0x139d, 1);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x8f, 0x86);
        base.ShowSubtitleMacro(0x35, 0x17af);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        //
        // 看起來只要往北就還活著(Alive)
        //
        base.CameraEnable("Camera_15");
        base.MoveCamera("Camera_15", "C15p2", 20f);
        // Role_53's upper expression is set here, but the block that follows queues Role_1's lower
        // expression and shows a subtitle with first argument 1.
        base.Character_PlayExpression_Up("Role_53", 0x3ae);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(1, 0x17b0);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(1, 0x17b1);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        //
        // 再旁邊
        //
        base.CameraEnable("Camera_16");
        base.MoveCamera("Camera_16", "C16p2", 20f);
        base.Character_PlayExpression_Up_Queued("Role_53", 0x396, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x39b, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x17b2);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x17b3);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.Character_PlayAnimation_Queued_Macro("Role_53", 0x84, 0x81);
        // Drop astone
        base.Sleep(1f);
        base.CharacterTeleport("Role_53", "R53p8");
        base.CameraEnable("Camera_17");
        base.CameraStartToLookAtPoint("Camera_17", "C17T1");
        base.MoveCamera("Camera_17", "C17p2", 30f);
        base.Character_PlayExpression_Up_Queued("Role_1", 0x3ae, 0x385, 2f);
        base.Character_PlayExpression_Down_Queued("Role_1", 0x389, 0x388, 1f);
        base.ShowSubtitleMacro(1, 0x17b4);
        base.Character_PlayExpression_Macro("Role_1", 0x385, 0x388);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 3f);
        base.ShowSubtitleMacro(0x35, 0x17b5);
        //
        // 看到一個倒下的人
        //
        base.Character_PlayExpression_Up("Role_53", 0x385);
        base.Character_PlayExpression_Down_Queued("Role_53", 0x389, 0x388, 2f);
        base.ShowSubtitleMacro(0x35, 0x17b6);
        base.Character_PlayExpression_Macro("Role_53", 0x385, 0x388);
        base.CameraFadeTo(1f, 1f);
        // Floating ending.
        base.Story_Music_Off(1, 0f);
        base.Sleep(2f);
        // PlayStory is the last call, passing 0xbb9 and the name "ME14002". Any step added after
        // it runs only after that story has been requested.
        base.PlayStory(0xbb9, "ME14002");
    }
}
