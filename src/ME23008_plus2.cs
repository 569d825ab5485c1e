/// <summary>
/// Plays a short bridge in the same scene under a brighter ambient light, 85,112,130 instead of the
/// 63,82,110 used by the other three stories. After setup Role_2 speaks Play_OS ids 18362 and
/// 18363, then Camera_3 to Camera_5 cross-fade in turn with a sleep after each move, and the story
/// fades out and hands off to ME23008_plus3.
/// </summary>
public class ME23008_plus2 : M_StoryBase
{
	public ME23008_plus2() : base()
	{
	}

	protected override void InitStories()
	{
		ChangeAmbientLight(85,112,130);
		CameraFadeTo(1,0);
		Story_Music(11,11,2,2,0,1);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_5");
		StoryObject_Enable("Role_6");
		EnableCharacter("Role_526");
		EnableCharacter("Role_527");
		// Role_1 starts on animation 392 here, and ME23008_plus3 starts it on 392 too, so the two
		// stories agree at the hand-off.
		CharacterPlayAnimation("Role_1",392);
		CharacterPlayAnimation("Role_2",20);
		CharacterPlayAnimation("Role_3",26);
		CharacterPlayAnimation("Role_4",20);
		CharacterPlayAnimation("Role_5",20);
		StoryObject_PlayAnim("Role_6",3020);
		CharacterPlayAnimation("Role_526",194);
		CharacterPlayAnimation("Role_527",194);
		Character_PlayExpression_Macro("Role_1",918,922);
		Character_PlayExpression_Macro("Role_2",903,904);
		Character_PlayExpression_Macro("Role_3",934,937);
		Character_PlayExpression_Macro("Role_4",903,904);
		Character_PlayExpression_Macro("Role_5",903,904);
		Character_TurnHead("Role_1",1);
		Character_TurnHead("Role_2",2);
		Character_TurnHead("Role_4",2,5,4f);
		Character_TurnHead("Role_5",2,2,4f);
		MoveCamera("Camera_1","C1p2",4);
		CameraFadeTo(0,1);
		Sleep(1);
		Sleep(2);
		// Each CameraCrossFade names the camera from the previous step as its source, from
		// Camera_1 to Camera_2 through Camera_4 to Camera_5.
		CameraCrossFade("Camera_1","Camera_2",0.5f);
		MoveCamera("Camera_2","C2p2",5);
		Sleep(0.5f);
		Character_PlayExpression_Up_Queued("Role_2",902,901,1);
		Sleep(1);
		Character_TurnHead("Role_2",1);
		Sleep(2);
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		Play_OS(18362,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_2",901,904);
		Sleep(1);
		Character_Look_Character("Role_2","Role_1");
		Character_PlayExpression_Down_Queued("Role_2",905,904,3f);
		Play_OS(18363,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_2",901,904);
		CameraCrossFade("Camera_2","Camera_3",0.5f);
		MoveCamera("Camera_3","C3p2",8);
		Sleep(3);
		CameraCrossFade("Camera_3","Camera_4",0.5f);
		MoveCamera("Camera_4","C4p2",8);
		Sleep(4);
		CameraCrossFade("Camera_4","Camera_5",0.5f);
		MoveCamera("Camera_5","C5p2",8);
		Sleep(3);
		CameraFadeTo(1,1);
		Sleep(1);
		PlayStory(1006,"ME23008_plus3");
	}
}
