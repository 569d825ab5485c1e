/// <summary>
/// Continues the scene after ME23008 hands off: it re-enables the same roles under the same
/// 63,82,110 ambient light and poses them to match where ME23008 left them, such as Role_1 and
/// Role_3 on animation 26 and Role_6 on 3007, the last ones queued for them there. Role_5 then
/// speaks two lines, walks to R5p2 while the camera cross-fades, and the others react. It fades out
/// and passes ME23008_plus2 to PlayStory.
/// </summary>
public class ME23008_plus1 : M_StoryBase
{
	public ME23008_plus1() : base()
	{
	}

	protected override void InitStories()
	{
		ChangeAmbientLight(63,82,110);
		CameraFadeTo(1,0);
		Story_Music(13,13,2,2,0,1);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_526");
		EnableCharacter("Role_527");
		CharacterPlayAnimation("Role_1",26);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",26);
		CharacterPlayAnimation("Role_4",2);
		CharacterPlayAnimation("Role_5",2);
		StoryObject_PlayAnim("Role_6",3007);
		CharacterPlayAnimation("Role_526",194);
		CharacterPlayAnimation("Role_527",194);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_PlayExpression_Macro("Role_3",901,913);
		Character_PlayExpression_Macro("Role_4",934,937);
		Character_PlayExpression_Macro("Role_5",934,904);
		Character_Look_Character("Role_4","Role_1");
		Character_TurnHead("Role_1",1,0.3f,6);
		Character_TurnHead("Role_3",1,0.3f,6);
		MoveCamera("Camera_1","C1p2",5);
		CameraFadeTo(0,1);
		Sleep(1);
		Sleep(2);
		CharacterRotateToAngle("Role_2",125,0);
		// Camera_1 was enabled at the start, so it is the source of this first crossfade; the
		// look-at point is set before MoveCamera starts the move.
		CameraCrossFade("Camera_1","Camera_2",0.5f);
		CameraStartToLookAtPoint("Camera_2","C2T2");
		MoveCamera("Camera_2","C2p2",5);
		Character_PlayExpression_Up_Queued("Role_5",935,934,0.3f);
		Character_TurnHead("Role_5",1,0.3f,6);
		Sleep(1);
		Character_PlayExpression_Up_Queued("Role_5",935,934,0.3f);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		Play_OS(18359,1);
		Wait_OS();
		Character_TurnHead("Role_5",0);
		Character_PlayExpression_Down_Queued("Role_5",905,904,3f);
		Play_OS(18360,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_5",934,904);
		// The move started here is waited on by WaitCharacterMove with the same R5p2 target after
		// Role_2 reacts, so the turn to 90 is issued only after that wait.
		CharacterMove("Role_5","R5p2",5,0.25f,1);
		CameraCrossFade("Camera_2","Camera_3",0.5f);
		MoveCamera("Camera_3","C3p2",8);
		Sleep(0.5f);
		Character_Look_Character("Role_2","Role_5");
		Character_PlayAnimation_Queued_Macro("Role_2",56,1);
		Sleep(1);
		WaitCharacterMove("Role_5","R5p2");
		CharacterRotateToAngle("Role_5",90,0);
		Character_TurnHead("Role_5",3,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_5",944,904,2);
		Character_PlayExpression_Up_Queued("Role_2",919,918,0.3f);
		Character_PlayExpression_Down_Queued("Role_2",955,904,1);
		Sleep(1);
		Character_PlayExpression_Macro("Role_2",918,904);
		Character_PlayExpression_Up_Queued("Role_5",935,934,0.3f);
		Character_Look_Character("Role_5","Role_1");
		Sleep(1);
		Character_TurnHead("Role_5",2,0.4f,4);
		Character_PlayExpression_Up("Role_5",935);
		Character_PlayExpression_Down_Queued("Role_5",954,904,1);
		Sleep(1);
		Character_Look_Character("Role_2","Role_1");
		Sleep(1);
		CameraCrossFade("Camera_3","Camera_4",0.5f);
		MoveCamera("Camera_4","C4p2",5);
		Sleep(4);
		CameraFadeTo(1,1);
		Sleep(1);
		PlayStory(1007,"ME23008_plus2");
	}
}
