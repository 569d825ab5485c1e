/// <summary>
/// Scripts one cutscene as a straight run of base-class calls inside the InitStories override. It
/// sets lighting and cameras, enables and poses the actors, and steps through camera shots and
/// subtitle lines. It then opens a fight list, runs fight 642 and hands off to the story ME32004.
/// There are no fields or branches, so all shared state lives in the base class. The rule the code
/// keeps is call order: every actor is enabled before it is animated, and every camera is enabled
/// or cross-faded to before MoveCamera uses it.
/// </summary>
public class ME32003 : M_StoryBase
{
	protected override void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);
		Story_Music_Off(1, 0f);
		// The fade set here covers the setup calls below until the later CameraFadeTo(0f, 1f)
		// reverses it.
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		// Scene object 484 stays hidden until HideSceneObject(484, false) runs just before the
		// fight list opens.
		HideSceneObject(484, true);
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_484");
		EnableCharacter("Role_56");
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 2);
		CharacterPlayAnimation("Role_4", 3);
		CharacterPlayAnimation("Role_5", 1);
		StoryObject_PlayAnim("Role_6", 1);
		CharacterPlayAnimation("Role_56", 3);
		// All five characters get the same 918, 922 expression pair, and most speakers are set
		// back to it after their line.
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		MoveCamera("Camera_1", "C1p2", 20f);
		CameraFadeTo(0f, 1f);
		// Two consecutive Sleep(1f) calls give two seconds in total.
		Sleep(1f);
		Sleep(1f);
		// Each dialogue line follows one pattern: a queued expression on the speaker, then
		// ShowSubtitleMacro, then an expression reset. Throughout the method, the first
		// ShowSubtitleMacro argument equals the speaker's role number, as 56 with Role_56 here.
		Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		ShowSubtitleMacro(56, 36128);
		Character_PlayAnimation_Queued_Macro("Role_56", 18, 3);
		Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		ShowSubtitleMacro(56, 36129);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		Scene_Sound(189, 0, 1f);
		Story_Music(130, 100, 2, 0, 0f, 1f);
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 2f);
		Play_SoundEffect(5046, 1);
		CreateEffect_Point("effectp1", 1033);
		Sleep(2f);
		StoryObject_Enable("Role_87");
		StoryObject_PlayAnim("Role_87", 608);
		// Camera_2-1 is never passed to CameraEnable, so this cross-fade is the only call that
		// brings it in before the MoveCamera below.
		CameraCrossFade("Camera_2", "Camera_2-1", 0.5f);
		MoveCamera("Camera_2-1", "C2-1p2", 1.5f);
		Sleep(2f);
		// These eight story objects are enabled together and then each gets the same queued 607,
		// 608 pair. Role_87 was started earlier with 608 alone.
		StoryObject_Enable("Role_83");
		StoryObject_Enable("Role_84");
		StoryObject_Enable("Role_85");
		StoryObject_Enable("Role_86");
		StoryObject_Enable("Role_130");
		StoryObject_Enable("Role_131");
		StoryObject_Enable("Role_132");
		StoryObject_Enable("Role_133");
		StoryObject_PlayAnimation_Queued_Macro("Role_83", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_84", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_85", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_86", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_130", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_131", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_132", 607, 608);
		StoryObject_PlayAnimation_Queued_Macro("Role_133", 607, 608);
		// Camera_2-2 is enabled but never moved.
		CameraEnable("Camera_2-2");
		Sleep(2f);
		CharacterPlayAnimation("Role_1", 2);
		CharacterPlayAnimation("Role_3", 14);
		Character_PlayExpression_Macro("Role_4", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		Character_PlayExpression_Macro("Role_5", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_5", 7, 8);
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 20f);
		Character_PlayExpression_Up("Role_4", 942);
		Character_PlayExpression_Down_Queued("Role_4", 945, 944, 2f);
		ShowSubtitleMacro(4, 36130);
		Character_PlayExpression_Macro("Role_4", 942, 944);
		Character_PlayAnimation_Queued_Macro("Role_5", 9, 1);
		// Look targets follow the next speaker: Role_56 here, then Role_1, then Role_5, then
		// Role_1 again.
		Character_Look_Character("Role_3", "Role_56");
		Character_Look_Character("Role_4", "Role_56");
		Character_Look_Character("Role_1", "Role_56");
		Character_Look_Character("Role_5", "Role_56");
		Character_PlayExpression_Down_Queued("Role_56", 923, 922, 2f);
		ShowSubtitleMacro(56, 36131);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		Story_Music(54, 54, 2, 0, 0f, 1f);
		// TurnHead with 0 follows the earlier Look_Character calls. Later, Role_1 uses the
		// four-argument overload.
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		Character_TurnHead("Role_5", 0);
		Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
		Character_PlayExpression_Down_Queued("Role_56", 923, 922, 3f);
		ShowSubtitleMacro(56, 36132);
		Character_PlayExpression_Macro("Role_56", 918, 922);
		Character_PlayExpression_Macro("Role_5", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_5", 112, 1);
		Sleep(1f);
		// Role_1 is turned to 340 and Role_5 to 40. Both are set back to 0 before Camera_5 is
		// enabled.
		CharacterRotateToAngle("Role_1", 340f, 0f);
		Character_PlayExpression_Macro("Role_1", 921, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		CharacterRotateToAngle("Role_5", 40f, 0f);
		CameraEnable("Camera_4");
		MoveCamera("Camera_4", "C4p2", 20f);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_5", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
		// Role_5 uses its own expression ids, 901 to 914, and is reset with 918, 907 instead of
		// the 922 pair the others use.
		Character_PlayExpression_Up_Queued("Role_5", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		ShowSubtitleMacro(5, 36133);
		Character_PlayExpression_Macro("Role_5", 918, 907);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayExpression_Down_Queued("Role_1", 954, 922, 3f);
		ShowSubtitleMacro(1, 36134);
		Character_Look_Character("Role_3", "Role_5");
		Character_Look_Character("Role_4", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_5", 97, 1);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904, 3f);
		ShowSubtitleMacro(5, 36135);
		Character_PlayExpression_Macro("Role_5", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_5", 102, 1);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913, 3f);
		ShowSubtitleMacro(5, 36136);
		Character_PlayExpression_Macro("Role_5", 918, 907);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_Look_Character("Role_1", "Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 36137);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_Look_Character("Role_4", "Role_3");
		// Role_3's line queues an upward expression, not the downward one used for the other
		// speakers.
		Character_PlayExpression_Up_Queued("Role_3", 935, 936, 0.5f);
		ShowSubtitleMacro(3, 36138);
		Character_PlayExpression_Macro("Role_3", 936, 937);
		// Weapons are shown before the queued 107, 108 and 341, 521 animation pairs that follow.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		Character_Show_Weapon("Role_5");
		Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
		Character_PlayAnimation_Queued_Macro("Role_5", 341, 521);
		CharacterRotateToAngle("Role_1", 0f ,0f);
		CharacterRotateToAngle("Role_5", 0f ,0f);
		CameraEnable("Camera_5");
		Sleep(1f);
		// These closing calls stay in order: object 484 is shown again, the fight list opens and
		// is waited on, fight 642 runs, and PlayStory(17001, "ME32004") comes last.
		HideSceneObject(484, false);
		ShowFightList(0, 0, 0);
		WaitFightListClose();
		Fight(642);
		PlayStory(17001, "ME32004");
	}
}
