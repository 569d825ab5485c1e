public class ME28007 : M_StoryBase
{
	protected override void InitStories ()
	{
		base.ChangeAmbientLight(68, 89, 120);
		base.CameraFadeTo(1, 0);
		base.CameraEnable("Camera_1");
		base.HideSceneObject(460, true);
		base.EnableCharacter("Role_63");
		base.EnableCharacter("Role_204");
		base.StoryObject_Enable("Role_460");
		base.CharacterPlayAnimation("Role_63", 1);
		base.CharacterPlayAnimation("Role_204", 1);
		base.MoveCamera("Camera_1", "C1p2", 10);
		base.CameraFadeTo(0, 1);
		// The Sleep(1) matches the fade-in's second argument, and Sleep(3) holds on Camera_1
		// before Camera_2 is enabled.
		base.Sleep(1);
		base.Sleep(3);
		base.CameraEnable("Camera_2");
		base.Character_TurnHead("Role_63", 2, 0.4f, 4);
		base.Character_PlayAnimation_Queued_Macro("Role_63", 111, 1);
		base.Sleep(1);
		base.ShowSubtitleMacro(204, 28251);
		base.Character_PlayAnimation_Queued_Macro("Role_204", 16, 17);
		base.ShowSubtitleMacro(204, 28252);
		base.Character_PlayAnimation_Queued_Macro("Role_204", 18, 1);
		base.Character_TurnHead("Role_63", 0, 0.4f, 4);
		base.CameraEnable("Camera_3");
		base.StoryObject_PlayAnimation_Queued_Macro("Role_460", 2007, 2009);
		base.Sleep(2);
		base.Play_SoundEffect(5041, 1);
		base.CreateEffect_Point("effect_phoenix1", 1022);
		base.Sleep(1.5f);
		base.Camera_MovePath("Camera_3", "CameraPath_1");
		base.Play_SoundEffect(5042, 1);
		base.CreateEffect_Point("effect_phoenix2", 1023);
		base.Sleep(2);
		// Unlike ME28006, effect_phoenix (1032) is created before effect_phoenix3, and the 0.5
		// cross-fade to Camera_6 comes between them.
		base.CreateEffect_Point("effect_phoenix", 1032);
		base.CameraCrossFade("Camera_3", "Camera_6", 0.5f);
		base.Camera_MovePath("Camera_6", "CameraPath_2");
		base.Sleep(2);
		base.Play_SoundEffect(5043, 1);
		base.StoryObject_Enable("Role_461");
		base.CreateEffect_Point("effect_phoenix3", 1024);
		base.ShowSubtitleMacro(204, 28253);
		base.Character_PlayAnimation_Queued_Macro("Role_204", 52, 53);
		base.ShowSubtitleMacro(204, 28254);
		base.Character_PlayAnimation_Queued_Macro("Role_204", 54, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		base.Character_PlayExpression_Macro("Role_63", 907, 913);
		base.Sleep(2);
		base.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		base.ShowSubtitleMacro(63, 28255);
		base.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 2);
		base.ShowSubtitleMacro(63, 28256);
		base.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		base.ShowSubtitleMacro(63, 28257);
		base.Character_PlayExpression_Down_Queued("Role_63", 914, 913, 3);
		base.ShowSubtitleMacro(63, 28258);
		base.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		base.CameraFadeTo(1, 1);
		base.Sleep(1);
		base.HideSceneObject(460, false);
		base.PlayStory(15001, "ME28008");
	}
}
