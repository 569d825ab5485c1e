/// <summary>
/// Stages and plays a second cutscene in the same shape as ME27003: a straight list of base-class
/// calls in InitStories. Staging happens between two CameraFadeTo calls, and dialogue then runs as
/// ShowSubtitleMacro lines wrapped in expression calls. Scene objects 256 to 265 are passed to
/// HideSceneObject with true before staging, and with false for the same ten ids after the final
/// fade. Story objects with matching Role_ names are enabled meanwhile. Teleports and camera
/// changes mark each cut, and a looping sound started at the first cut is stopped when story and
/// map music change together.
/// </summary>
public class ME27004 : M_StoryBase
{
    /// <summary>
    /// Does no setup of its own; all work is in InitStories.
    /// </summary>
    public ME27004()
        : base()
    {
    }
    protected override void InitStories()
    {
        this.ChangeAmbientLight(74, 97, 130);
        this.CameraFadeTo(1f, 0f);
        // Each id passed true here has a matching HideSceneObject(id, false) call after the final
        // fade; adding an id here means adding its false call there too.
        this.HideSceneObject(256, true);
        this.HideSceneObject(257, true);
        this.HideSceneObject(258, true);
        this.HideSceneObject(259, true);
        this.HideSceneObject(260, true);
        this.HideSceneObject(261, true);
        this.HideSceneObject(262, true);
        this.HideSceneObject(263, true);
        this.HideSceneObject(264, true);
        this.HideSceneObject(265, true);
        this.Story_Music(189, 100, 2, 0, 0f, 1f);
        this.CameraEnable("Camera_1");
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_2");
        this.EnableCharacter("Role_3");
        this.StoryObject_Enable("Role_6");
        // Role_129 is enabled along with the others but has no HideSceneObject pair, unlike
        // Role_256 to Role_265.
        this.StoryObject_Enable("Role_129");
        this.StoryObject_Enable("Role_256");
        this.StoryObject_Enable("Role_257");
        this.StoryObject_Enable("Role_258");
        this.StoryObject_Enable("Role_259");
        this.StoryObject_Enable("Role_260");
        this.StoryObject_Enable("Role_261");
        this.StoryObject_Enable("Role_262");
        this.StoryObject_Enable("Role_263");
        this.StoryObject_Enable("Role_264");
        this.StoryObject_Enable("Role_265");
        // All roles start on animation 1, and the three characters on the 901, 904 pair that most
        // spoken lines below return to.
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_2", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        // The characters look at Role_6 through Character_Look_StoryObject because it was enabled
        // as a story object; looks at other characters use Character_Look_Character.
        this.Character_Look_StoryObject("Role_1", "Role_6");
        this.Character_Look_StoryObject("Role_2", "Role_6");
        this.Character_Look_StoryObject("Role_3", "Role_6");
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3018, 1);
        // Role_6 speaks with 6 as the role number and no expression calls around the line.
        this.ShowSubtitleMacro(6, 26095);
        // Role_6 moves toward R6p2 for one Sleep(1f), then is teleported to R6p3 at the switch to
        // Camera_2.
        this.StoryObject_Move_PlayAnim("Role_6", "R6p2", 5, 3f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_2", 0);
        this.Character_TurnHead("Role_3", 0);
        this.StoryObject_Teleport("Role_6", "R6p3");
        this.StoryObject_PlayAnim("Role_6", 3010);
        // The loop keeps id 6504 until Stop_SoundEffect(6504) at the next teleport cut, so it
        // spans subtitles 26096 to 26101.
        this.Play_SoundEffect_Loop(6504);
        this.CameraEnable("Camera_2");
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26096);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_2", "R2p2");
        this.CharacterTeleport("Role_3", "R3p2");
        // Uses the four-argument TurnHead form, while the two-argument form with 0 resets heads
        // around cuts.
        this.Character_TurnHead("Role_1", 2, 0.4f, 4f);
        this.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 31, 32);
        this.CameraEnable("Camera_3");
        this.CameraStartToLookAtPoint("Camera_3", "C3T1");
        this.MoveCamera("Camera_3", "C3p2", 20f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26097);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 33, 32);
        // Role_3's line is bracketed by the same 901, 904 call on both sides instead of a
        // Down_Queued call; subtitle 26106 has the same shape.
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.ShowSubtitleMacro(3, 26098);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        // The last argument, 92, is also the animation Role_2 is given right after its teleport to
        // R2p4.
        this.CharacterMove("Role_2", "R2p3", 5, 0.5f, 92);
        this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26099);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26100);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_TurnHead("Role_1", 4, 0.4f, 4f);
        this.Character_TurnHead("Role_3", 4, 0.4f, 4f);
        this.Character_PlayExpression_Up("Role_1", 942);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26101);
        this.Character_PlayExpression_Macro("Role_1", 942, 904);
        // Story_Music and Change_Map_Music get the same 40, 40 pair; the map call's first argument
        // is 14001.
        this.Story_Music(40, 40, 2, 2, 0f, 1f);
        this.Change_Map_Music(14001, 40, 40, 2);
        // At this cut, every role is teleported and reset to animation 1, or 92 for Role_2. The
        // loop 6504 is then stopped and Camera_4 is enabled before anyone speaks again.
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_2", "R2p4");
        this.CharacterTeleport("Role_3", "R3p3");
        this.StoryObject_Teleport("Role_6", "R6p4");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_2", 92);
        this.CharacterPlayAnimation("Role_3", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        this.Stop_SoundEffect(6504);
        this.CameraEnable("Camera_4");
        this.MoveCamera("Camera_4", "C4p2", 20f);
        this.Character_TurnHead("Role_2", 3, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_TurnHead("Role_2", 4, 0.4f, 4f);
        this.Sleep(1f);
        this.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 2f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26102);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26103);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_TurnHead("Role_2", 0);
        this.CameraEnable("Camera_5");
        this.MoveCamera("Camera_5", "C5p2", 20f);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26104);
        this.Character_Look_Character("Role_1", "Role_2");
        this.Character_Look_Character("Role_3", "Role_2");
        // Plays sound 6539, the same id ME27003 plays just before Role_2's first lines.
        this.Play_SoundEffect(6539, 1);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26105);
        this.Character_PlayExpression_Macro("Role_1", 942, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 1);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.ShowSubtitleMacro(3, 26106);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Play_SoundEffect(6518, 1);
        this.StoryObject_Look_Character("Role_6", "Role_2");
        this.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26107);
        this.CameraEnable("Camera_6");
        this.CameraStartToLookAtPoint("Camera_6", "C6T1");
        this.MoveCamera("Camera_6", "C6p2", 20f);
        this.CharacterRotateToAngleMacro("Role_2", 60f, 0.5f, 5);
        // A short Down_Queued call with 954 and 1f, followed by Sleep(1f), comes before Role_2's
        // usual 905 line.
        this.Character_PlayExpression_Down_Queued("Role_2", 954, 904, 1f);
        this.Sleep(1f);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26108);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 26109);
        this.Character_PlayExpression_Macro("Role_1", 942, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_2", 113, 1);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
        this.ShowSubtitleMacro(2, 26110);
        this.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
        this.ShowSubtitleMacro(2, 26111);
        this.Character_PlayExpression_Macro("Role_2", 918, 904);
        this.CameraEnable("Camera_7");
        // Sits between enabling Camera_7 and Role_3's last three lines; it is the only
        // BackWaitAnyKey call in either story.
        this.BackWaitAnyKey();
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.Character_PlayExpression_Up_Queued("Role_3", 902, 921, 1f);
        this.ShowSubtitleMacro(3, 26112);
        this.ShowSubtitleMacro(3, 26113);
        this.Character_TurnHead("Role_3", 2, 0.4f, 4f);
        // Role_3's final line uses the 936, 937 pair set here instead of its earlier ones.
        this.Character_PlayExpression_Macro("Role_3", 936, 937);
        this.ShowSubtitleMacro(3, 26114);
        // Role_2 and Role_1 are moved with a last argument of 1 and Role_6 with 1f toward their
        // final markers, then Camera_8 is enabled before the fade.
        this.CharacterMove("Role_2", "R2p5", 5, 0.5f, 1);
        this.CharacterMove("Role_1", "R1p4", 5, 0.5f, 1);
        this.StoryObject_Move_PlayAnim("Role_6", "R6p5", 5, 1f);
        this.CameraEnable("Camera_8");
        this.MoveCamera("Camera_8", "C8p2", 20f);
        this.Sleep(1f);
        // The ten HideSceneObject(id, false) calls come after this fade and its Sleep, and
        // BackToExplore follows them as the last call.
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.HideSceneObject(256, false);
        this.HideSceneObject(257, false);
        this.HideSceneObject(258, false);
        this.HideSceneObject(259, false);
        this.HideSceneObject(260, false);
        this.HideSceneObject(261, false);
        this.HideSceneObject(262, false);
        this.HideSceneObject(263, false);
        this.HideSceneObject(264, false);
        this.HideSceneObject(265, false);
        this.BackToExplore();
    }
}
