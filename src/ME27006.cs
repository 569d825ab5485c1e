/// <summary>
/// Scripts the following cutscene in the same way, as one ordered list of base-class calls, reusing
/// ME27005's lighting, music, hide and enable setup but with Role_2, Role_5 and the object
/// Role_249. It waits on character movement explicitly, shows and hides an item on Role_2, and
/// disables Role_249 after an effect at point R249p1. Subtitles 26157 to 26166 continue ME27005's
/// numbering, and the script ends by passing "ME27007" to PlayStory.
/// </summary>
public class ME27006 : M_StoryBase {
	public ME27006()
	{
	}
	protected override void InitStories()
	{
		base.ChangeAmbientLight(74, 97, 130);
		base.CameraFadeTo(1f, 0f);
		base.Story_Music(40, 40, 2, 2, 0f, 1f);
		base.HideSceneObject(256, true);
		base.HideSceneObject(258, true);
		base.HideSceneObject(259, true);
		base.HideSceneObject(260, true);
		base.HideSceneObject(261, true);
		base.HideSceneObject(262, true);
		base.HideSceneObject(263, true);
		base.HideSceneObject(264, true);
		base.HideSceneObject(265, true);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_5");
		base.StoryObject_Enable("Role_249");
		base.StoryObject_Enable("Role_256");
		base.StoryObject_Enable("Role_257");
		base.StoryObject_Enable("Role_258");
		base.StoryObject_Enable("Role_259");
		base.StoryObject_Enable("Role_260");
		base.StoryObject_Enable("Role_261");
		base.StoryObject_Enable("Role_262");
		base.StoryObject_Enable("Role_263");
		base.StoryObject_Enable("Role_264");
		base.StoryObject_Enable("Role_265");
		base.CharacterPlayAnimation("Role_2", 1);
		base.CharacterPlayAnimation("Role_5", 272);
		base.CreateEffect_Character("Role_2", 1608, string.Empty);
		base.Character_PlayExpression_Macro("Role_5", 903, 904);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		base.MoveCamera("Camera_1", "C1p2", 20f);
		// Because the move is started before the fade-in, it runs during the fade.
		base.CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		base.Play_SoundEffect_Loop(5135);
		// The wait uses the same role and point as the earlier move, so the look and dialogue
		// start only after it.
		base.WaitCharacterMove("Role_2", "R2p2");
		base.Character_Look_Character("Role_2", "Role_5");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26157);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26158);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		base.CameraEnable("Camera_2");
		base.CameraStartToLookAtPoint("Camera_2", "C2T1");
		base.MoveCamera("Camera_2", "C2p2", 20f);
		base.Character_TurnHead("Role_2", 0);
		// Move and wait happen in one call here, so the look that follows starts only after the
		// move has been issued.
		base.CharacterMoveAndWait("Role_2", "R2p3", 6, 1f);
		base.Character_Look_Character("Role_2", "Role_5");
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_2", 31, 32);
		base.Character_PlayExpression_Up_Queued("Role_2", 902, 942, 1f);
		base.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 1f);
		base.ShowSubtitleMacro(2, 26159);
		base.Character_TurnHead("Role_2", 2);
		base.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 1f);
		base.ShowSubtitleMacro(2, 26160);
		base.Character_PlayExpression_Macro("Role_2", 942, 944);
		base.CameraEnable("Camera_3");
		base.Character_PlayExpression_Up_Queued("Role_2", 919, 918, 1f);
		base.ShowSubtitleMacro(2, 26161);
		base.CharacterPlayAnimation("Role_2", 1);
		base.CharacterTeleport("Role_2", "R2p5");
		base.Character_TurnHead("Role_2", 2);
		base.CameraEnable("Camera_4");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		// Two subtitles are issued back to back, with no expression call between them.
		base.ShowSubtitleMacro(2, 26162);
		base.ShowSubtitleMacro(2, 26163);
		base.Character_TurnHead("Role_2", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 3f);
		base.ShowSubtitleMacro(2, 26164);
		// The effect plays at R249p1, and after a one-second sleep Role_249 is disabled.
		base.CreateEffect_Point("R249p1", 1302);
		base.Play_SoundEffect(5104, 1);
		base.Sleep(1f);
		base.StoryObject_Disable("Role_249");
		// Item 1503 with "1007" stays shown until the matching Character_Hide_Item call, which
		// passes identical arguments.
		base.Character_Show_Item("Role_2", 1503, "1007");
		base.Character_PlayAnimation_Queued_Macro("Role_2", 122, 123);
		base.CameraEnable("Camera_5");
		base.CameraStartToLookAtPoint("Camera_5", "C5T1");
		base.MoveCamera("Camera_5", "C5p2", 10f);
		base.Character_TurnHead("Role_2", 2, 0.05f, 2f);
		base.ShowSubtitleMacro(2, 26165);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 124, 1);
		base.Character_TurnHead("Role_2", 0);
		base.ShowSubtitleMacro(2, 26166);
		base.Character_Hide_Item("Role_2", 1503, "1007");
		// The ending follows ME27005's order: fade out, sleep, stop loop 5135, then request the
		// next story.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.Stop_SoundEffect(5135);
		base.PlayStory(14001, "ME27007");
	}
}
