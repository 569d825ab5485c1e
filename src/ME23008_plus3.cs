/// <summary>
/// Plays the closing beat of the scene and passes ME23008_plus4 to PlayStory at the end. A looping
/// sound effect with id 5128 is started during setup and stopped with the same id just before the
/// hand-off, so both calls must keep matching ids. Between them Role_3 and Role_1 trade lines while
/// cameras cross-fade from one to the next by name. The final line plays after the screen has faded
/// out, with the subtitle speed changed just before it.
/// </summary>
public class ME23008_plus3 : M_StoryBase
{
	public ME23008_plus3() : base()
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
		CharacterPlayAnimation("Role_1",392);
		CharacterPlayAnimation("Role_2",2);
		CharacterPlayAnimation("Role_3",26);
		CharacterPlayAnimation("Role_4",2);
		CharacterPlayAnimation("Role_5",2);
		StoryObject_PlayAnim("Role_6",3007);
		CharacterPlayAnimation("Role_526",194);
		CharacterPlayAnimation("Role_527",194);
		Character_PlayExpression_Macro("Role_1",951,937);
		Character_PlayExpression_Macro("Role_2",934,937);
		Character_PlayExpression_Macro("Role_3",934,904);
		Character_PlayExpression_Macro("Role_4",934,937);
		Character_PlayExpression_Macro("Role_5",934,937);
		Play_SoundEffect_Loop(5128);
		MoveCamera("Camera_1","C1p2",5);
		CameraFadeTo(0,1);
		Sleep(1);
		Sleep(2);
		CameraCrossFade("Camera_1","Camera_2",0.5f);
		MoveCamera("Camera_2","C2p2",5);
		// CharacterMoveAndWait lets the head turn and Play_OS 18364 follow Role_2's move without a
		// separate WaitCharacterMove.
		CharacterMoveAndWait("Role_2","R2p2",5,0.5f);
		Sleep(1);
		Character_TurnHead("Role_2",1,0.4f,4);
		Character_PlayExpression_Down_Queued("Role_2",938,937,2);
		Play_OS(18364,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_2",934,937);
		Character_TurnHead("Role_2",3,0.4f,4);
		Sleep(1);
		// These crossfades take 1 instead of the 0.5f used elsewhere in this chain, and Camera_4
		// and Camera_5 get a look-at point before they move.
		CameraCrossFade("Camera_2","Camera_3",1);
		MoveCamera("Camera_3","C3p2",5);
		Sleep(3);
		CameraCrossFade("Camera_3","Camera_4",1);
		CameraStartToLookAtPoint("Camera_4","C4T1");
		MoveCamera("Camera_4","C4p2",8);
		Sleep(3);
		CameraCrossFade("Camera_4","Camera_5",1);
		CameraStartToLookAtPoint("Camera_5","C5T1");
		MoveCamera("Camera_5","C5p2",8);
		Sleep(3);
		CameraCrossFade("Camera_5","Camera_5-1",1);
		MoveCamera("Camera_5-1","C5-1p2",5);
		Character_TurnHead("Role_3",1,0.3f,4);
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.3f);
		Play_OS(18366,1);
		Wait_OS();
		CharacterPlayAnimation("Role_1",127);
		Sleep(1);
		Character_TurnHead("Role_3",0);
		// Role_3's head turn is reset to 0 before the teleport to R3p2, and Role_6 is then pointed
		// at Role_3 at its new spot.
		CharacterTeleport("Role_3","R3p2");
		StoryObject_Look_Character("Role_6","Role_3");
		CharacterPlayAnimation("Role_3",313);
		CameraEnable("Camera_6");
		MoveCamera("Camera_6","C6p2",8);
		Sleep(2);
		Character_PlayExpression_Up_Queued("Role_3",935,934,0.5f);
		Character_PlayAnimation_Queued_Macro("Role_3",306,307);
		Sleep(5);
		CameraCrossFade("Camera_6","Camera_7",1);
		MoveCamera("Camera_7","C7p2",8);
		// Role_6 is turned toward Role_1 or Role_3 just before each of them speaks, here Role_1
		// for 18367 and later Role_3 for 18370 and 18375, so a reordered dialogue needs its look
		// call moved with it.
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		Play_OS(18367,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",951,937);
		Character_PlayExpression_Up_Queued("Role_3",910,909,0.3f);
		Character_PlayExpression_Down("Role_3",913);
		Play_OS(18368,1);
		Wait_OS();
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		Play_OS(18369,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",951,937);
		CameraEnable("Camera_8");
		MoveCamera("Camera_8","C8p2",5);
		StoryObject_Look_Character("Role_6","Role_3");
		Character_PlayExpression_Up_Queued("Role_3",910,909,1);
		Character_PlayExpression_Down_Queued("Role_3",955,904,1);
		Sleep(1);
		Character_PlayAnimation_Queued_Macro("Role_3",308,307);
		Character_PlayExpression_Down_Queued("Role_3",914,913,2);
		Play_OS(18370,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",909,913);
		// Camera_8 was switched on with CameraEnable rather than a crossfade, yet it is the source
		// named here because it is the camera in use; the 20 passed to MoveCamera below is the
		// largest move value in these stories.
		CameraCrossFade("Camera_8","Camera_7-1",0.5f);
		MoveCamera("Camera_7-1","C7-1p2",20);
		StoryObject_Look_Character("Role_6","Role_1");
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		Play_OS(18371,1);
		Wait_OS();
		Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_3",309,313);
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		Play_OS(18372,1);
		Wait_OS();
		Character_PlayExpression_Down_Queued("Role_1",938,937,3);
		Play_OS(18373,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_1",951,937);
		StoryObject_Look_Character("Role_6","Role_3");
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3005,3007);
		Character_PlayAnimation_Queued_Macro("Role_3",314,315);
		Character_PlayExpression_Up_Queued("Role_3",910,909,0.3f);
		Sleep(3);
		Character_PlayExpression_Up_Queued("Role_3",910,909,0.3f);
		Character_PlayExpression_Down_Queued("Role_3",914,913,2);
		Play_OS(18375,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",910,913);
		Character_TurnHead("Role_3",2,0.2f,4);
		Sleep(3);
		Character_TurnHead("Role_3",0,0.2f,3);
		Character_PlayExpression_Macro("Role_3",909,913);
		Sleep(3);
		Character_PlayAnimation_Queued_Macro("Role_3",316,313);
		Character_PlayExpression_Up("Role_3",910);
		Character_PlayExpression_Down_Queued("Role_3",914,913,4);
		Play_OS(18376,1);
		Wait_OS();
		Character_PlayExpression_Macro("Role_3",910,913);
		StoryObject_TurnHead("Role_6",0);
		CameraCrossFade("Camera_7-1","Camera_9",0.5f);
		MoveCamera("Camera_9","C9p2",8);
		Character_PlayAnimation_Queued_Macro("Role_3",310,311);
		Sleep(3);
		// The fade over 3 is followed by Sleep(3) of the same length, so SetSubtitleSpeed and
		// Play_OS 18377 are issued only after that sleep ends.
		CameraFadeTo(1,3);
		Sleep(3);
		SetSubtitleSpeed(0.2f);
		Play_OS(18377,1);
		Wait_OS();
		Stop_SoundEffect(5128);
		PlayStory(1002,"ME23008_plus4");
	}
}
