/// <summary>
/// Stages the cutscene that leads into a fight, as one fixed sequence of M_StoryBase calls in
/// InitStories. It starts from the state ME28006 ended in: Role_1, Role_3, Role_4, Role_6 and
/// Role_272 are enabled, Role_3 is on 14 and Role_272 on 2031, and effect_phoenix4 is created again
/// with id 1024. Role_1 and Role_6 speak, then a camera shake plays and effect_phoenix4 is
/// destroyed. Role_60 is then enabled after a point effect at R60p1 and trades lines with Role_1
/// and Role_3. The script ends by unhiding scene object 272, which ME28006 hid. It then calls the
/// fight-list methods and Fight(553), and finally PlayStory for ME28009.
/// </summary>
public class ME28008 : M_StoryBase
{
	protected override void InitStories ()
	{
		base.ChangeAmbientLight(57, 74, 100);
		base.CameraFadeTo(1, 0);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_3");
		base.EnableCharacter("Role_4");
		base.StoryObject_Enable("Role_6");
		base.StoryObject_Enable("Role_272");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_3", 14);
		base.CharacterPlayAnimation("Role_4", 3);
		base.StoryObject_PlayAnim("Role_6", 1);
		base.StoryObject_PlayAnim("Role_272", 2031);
		base.CreateEffect_Point("effect_phoenix4", 1024);
		base.Character_PlayExpression_Macro("Role_1", 908, 904);
		base.Character_PlayExpression_Macro("Role_3", 907, 913);
		base.Character_PlayExpression_Macro("Role_4", 907, 913);
		base.Character_TurnHead("Role_1", 1);
		base.Character_TurnHead("Role_3", 1);
		base.Character_TurnHead("Role_4", 1);
		base.StoryObject_TurnHead("Role_6", 1);
		base.MoveCamera("Camera_1", "C1p2", 15);
		// The fade's second argument, 3, is matched by Sleep(3). A further Sleep(1) holds before
		// the cross-fade to Camera_2.
		base.CameraFadeTo(0, 3);
		base.Sleep(3);
		base.Sleep(1);
		base.CameraCrossFade("Camera_1", "Camera_2", 1.5f);
		base.MoveCamera("Camera_2", "C2p2", 25);
		base.Character_TurnHead("Role_1", 1);
		// Role_1's lines here use Down_Queued 905/904 before each subtitle and
		// Character_PlayExpression_Macro 901/904 after it. Role_60's later lines use 914/913 with
		// 907/913 in the same places.
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		base.ShowSubtitleMacro(1, 28259);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_TurnHead("Role_1", 0);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_Look_Character("Role_4", "Role_1");
		base.StoryObject_Look_Character("Role_6", "Role_1");
		// Clips 52 then 53 are queued before the subtitle, and 54 then 1 after it. ME28007 uses
		// the same split for Role_204.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		base.ShowSubtitleMacro(1, 28260);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		// Role_6 is driven only through StoryObject_ calls. Its line therefore has an animation
		// queue and no expression call, and the subtitle's first argument is 6.
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3001, 1);
		base.ShowSubtitleMacro(6, 28261);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		base.ShowSubtitleMacro(1, 28262);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_1 looks at Role_3, then at Role_4, with a Sleep(1) each. TurnHead 0 then comes
		// before the next line.
		base.Character_Look_Character("Role_1", "Role_3");
		base.Sleep(1);
		base.Character_Look_Character("Role_1", "Role_4");
		base.Sleep(1);
		base.Character_TurnHead("Role_1", 0);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3);
		base.ShowSubtitleMacro(1, 28263);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Play_SoundEffect(6518, 1);
		base.Character_PlayExpression_Down_Queued("Role_3", 954, 904, 2);
		base.Sleep(1);
		base.Story_Music(189, 100, 2, 0, 0, 1);
		// Every other subtitle call passes the number of a role already enabled. This one passes
		// -60, and EnableCharacter("Role_60") only comes further down.
		base.ShowSubtitleMacro(-60, 28264);
		base.StoryObject_TurnHead("Role_6", 0);
		base.Character_TurnHead("Role_1", 3, 0.4f, 4);
		base.Character_TurnHead("Role_3", 0);
		base.Character_TurnHead("Role_4", 0);
		base.Play_SoundEffect(6539, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 944, 904, 3);
		base.Character_PlayExpression_Down_Queued("Role_3", 944, 904, 3);
		base.Character_PlayExpression_Down_Queued("Role_4", 944, 904, 3);
		base.Sleep(1);
		base.CharacterPlayAnimation("Role_3", 1);
		base.CharacterPlayAnimation("Role_4", 1);
		base.Character_TurnHead("Role_1", 0);
		base.CameraEnable("Camera_3");
		// Camera_3 is enabled first. Sound 4513 is issued just before CameraShake, and
		// effect_phoenix4 is destroyed one Sleep(1) later, using the id 1024 it was created with.
		base.Play_SoundEffect(4513, 1);
		base.CameraShake("Camera_3", 0.5f, 0, 0.5f, 1);
		base.Sleep(1);
		base.DestroyEffect_Point("effect_phoenix4", 1024);
		base.Sleep(1);
		base.Character_TurnHead("Role_1", 1, 0.4f, 4);
		base.Character_TurnHead("Role_3", 1, 0.4f, 4);
		base.Character_TurnHead("Role_4", 1, 0.4f, 4);
		base.StoryObject_TurnHead("Role_6", 1, 0.4f, 4);
		// All three faces go from 942/944 to 918/904, with Camera_2-1 enabled and a Sleep(1) in
		// between.
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.Character_PlayExpression_Macro("Role_3", 942, 944);
		base.Character_PlayExpression_Macro("Role_4", 942, 944);
		base.CameraEnable("Camera_2-1");
		base.Sleep(1);
		base.Character_PlayExpression_Macro("Role_1", 918, 904);
		base.Character_PlayExpression_Macro("Role_3", 918, 904);
		base.Character_PlayExpression_Macro("Role_4", 918, 904);
		base.Character_TurnHead("Role_1", 0, 0.4f, 4);
		base.Character_TurnHead("Role_3", 0, 0.4f, 4);
		base.Character_TurnHead("Role_4", 0, 0.4f, 4);
		base.StoryObject_TurnHead("Role_6", 0);
		base.Play_SoundEffect(6552, 1);
		// The three characters queue 107 then 108, and Role_6 queues 3011 then 3012. These are the
		// clips that ME28006 sets at its start.
		base.Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
		base.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		base.ShowSubtitleMacro(1, 28265);
		base.Character_PlayExpression_Macro("Role_1", 918, 904);
		base.Story_Music(46, 46, 2, 0, 0, 1);
		base.CameraEnable("Camera_4");
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 30);
		base.Play_SoundEffect(5106, 1);
		// Sound 5106 and point effect 1404 at R60p1 come one Sleep(1) before Role_60 is enabled
		// and given clip 48. The other three characters are then turned to look at Role_60.
		base.CreateEffect_Point("R60p1", 1404);
		base.Sleep(1);
		base.EnableCharacter("Role_60");
		base.CharacterPlayAnimation("Role_60", 48);
		base.Character_Look_Character("Role_1", "Role_60");
		base.Character_Look_Character("Role_3", "Role_60");
		base.Character_Look_Character("Role_4", "Role_60");
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		base.ShowSubtitleMacro(60, 28266);
		base.Character_PlayExpression_Macro("Role_60", 901, 904);
		base.Character_TurnHead("Role_60", 0);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		base.ShowSubtitleMacro(60, 28267);
		base.Character_PlayExpression_Macro("Role_60", 901, 904);
		base.CameraEnable("Camera_4-1");
		base.CameraStartToLookAtPoint("Camera_4-1", "C4-1T1");
		base.MoveCamera("Camera_4-1", "C4-1p2", 20);
		base.Character_Look_Character("Role_60", "Role_1");
		// This 954/904 expression has no subtitle after it. It only runs for one Sleep(1) before
		// the 905/904 lines begin.
		base.Character_PlayExpression_Down_Queued("Role_60", 954, 904, 3);
		base.Sleep(1);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		base.ShowSubtitleMacro(60, 28269);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		base.ShowSubtitleMacro(60, 28270);
		base.Character_PlayExpression_Macro("Role_60", 901, 904);
		base.Character_PlayExpression_Up_Queued("Role_60", 903, 901, 3);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 3);
		base.ShowSubtitleMacro(60, 28271);
		base.Character_PlayExpression_Macro("Role_60", 901, 904);
		base.Character_PlayExpression_Up_Queued("Role_60", 903, 901, 1);
		// Expressions 903/901 and 955/904 run before Role_60's queued 49 then 1, with a Sleep(1)
		// between them and no line.
		base.Character_PlayExpression_Down_Queued("Role_60", 955, 904, 1);
		base.Sleep(1);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 49, 1);
		base.CameraEnable("Camera_5");
		base.MoveCamera("Camera_5", "C5p2", 20);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		base.ShowSubtitleMacro(1, 28272);
		base.Play_SoundEffect(6506, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2);
		base.ShowSubtitleMacro(1, 28273);
		base.Character_PlayExpression_Macro("Role_1", 901, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);
		base.CameraEnable("Camera_6");
		base.MoveCamera("Camera_6", "C6p2", 20);
		base.Character_PlayExpression_Up_Queued("Role_60", 908, 907, 1);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 1);
		base.ShowSubtitleMacro(60, 28274);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 2);
		base.ShowSubtitleMacro(60, 28275);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		base.ShowSubtitleMacro(60, 28276);
		base.Character_PlayExpression_Macro("Role_60", 907, 913);
		base.Character_PlayExpression_Macro("Role_3", 942, 944);
		// Role_3 queues 7 then 8 here and 9 then 1 after its second line. Role_4 repeats the same
		// 7/8 then 9/1 split further down.
		base.Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		base.CameraEnable("Camera_5-1");
		base.CameraStartToLookAtPoint("Camera_5-1", "C5-1T1");
		base.MoveCamera("Camera_5-1", "C5-1p2", 20);
		base.Play_SoundEffect(6539, 1);
		base.StoryObject_Look_Character("Role_6", "Role_1");
		base.Character_PlayExpression_Up_Queued("Role_1", 903, 942, 1);
		base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1);
		base.ShowSubtitleMacro(1, 28277);
		base.Character_PlayExpression_Macro("Role_1", 942, 904);
		base.StoryObject_Look_Character("Role_6", "Role_3");
		base.Character_Look_Character("Role_1", "Role_3");
		base.Character_Look_Character("Role_4", "Role_3");
		// Character_PlayExpression_Up takes a single id and is not queued. The Down_Queued calls
		// that follow end on 944, then 904, and the macro then settles on 942/904.
		base.Character_PlayExpression_Up("Role_3", 942);
		base.Character_PlayExpression_Down_Queued("Role_3", 945, 944, 2);
		base.ShowSubtitleMacro(3, 28278);
		base.Character_Look_Character("Role_3", "Role_1");
		base.Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		base.Character_PlayExpression_Down_Queued("Role_3", 945, 904, 3);
		base.ShowSubtitleMacro(3, 28279);
		base.Character_PlayExpression_Macro("Role_3", 942, 904);
		base.Character_Look_Character("Role_3", "Role_60");
		base.Character_Look_Character("Role_1", "Role_60");
		base.Character_Look_Character("Role_4", "Role_60");
		base.Character_PlayExpression_Macro("Role_4", 942, 940);
		base.Play_SoundEffect(6514, 1);
		base.StoryObject_TurnHead("Role_6", 0);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		base.Character_PlayExpression_Down_Queued("Role_1", 945, 944, 1);
		base.ShowSubtitleMacro(1, 28280);
		base.Character_PlayExpression_Macro("Role_1", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 9, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		base.Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
		// Weapons come out again for Role_1 and Role_3 along with the 107/108 queues, and no hide
		// call follows before the fight.
		base.Character_Show_Weapon("Role_1");
		base.Character_Show_Weapon("Role_3");
		base.CameraEnable("Camera_6-1");
		base.MoveCamera("Camera_6-1", "C6-1p2", 20);
		base.Character_Look_Character("Role_60", "Role_3");
		base.Character_PlayExpression_Down("Role_60", 954);
		base.Sleep(1);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		base.ShowSubtitleMacro(60, 28281);
		base.Character_PlayExpression_Macro("Role_60", 907, 913);
		base.Character_PlayExpression_Up_Queued("Role_60", 908, 907, 1);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 3);
		base.ShowSubtitleMacro(60, 28282);
		base.Character_PlayExpression_Macro("Role_60", 907, 913);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 52, 53);
		base.Character_PlayExpression_Down_Queued("Role_60", 914, 913, 2);
		base.ShowSubtitleMacro(60, 28283);
		base.Character_PlayExpression_Macro("Role_60", 907, 913);
		base.CameraEnable("Camera_7");
		base.Sleep(0.5f);
		// After a Sleep(0.5f) on Camera_7, scene object 272 is unhidden and NPC_272 is given 2031.
		// This is the clip Role_272 held at the end of ME28006 and in this file's setup.
		base.HideSceneObject(272, false);
		base.PlaySceneObjectAnimation("NPC_272", 2031);
		// WaitFightListClose is called between ShowFightList(0, 0, 0) and Fight(553), so the fight
		// call comes after the list step. PlayStory for ME28009 follows Fight in the same sequence
		// and uses 15001, the same value as ME28007's hand-off.
		base.ShowFightList(0, 0, 0);
		base.WaitFightListClose();
		base.Fight(553);
		base.PlayStory(15001, "ME28009");
	}
}
