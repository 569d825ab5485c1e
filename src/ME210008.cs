/// <summary>
/// Short scene with a fixed sequence. Under an instant fade it enables Role_1, Role_3, Role_6, C1T1
/// and C5T1, and starts moves toward R1p2 and R6p2. It then fades in over 1.0, holds two one-second
/// sleeps, snaps back to 1.0 and returns to explore without waiting on any move.
/// </summary>
public class ME210008:M_StoryBase
{
	public ME210008 ()
	{
	}
	protected override void InitStories()
	{ 
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C1T1");
		StoryObject_Enable("C5T1");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",14);
		StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Macro("Role_1",901,904);	//默认
		Character_TurnHead("Role_3",2 );
		Character_PlayExpression_Macro("Role_3",903,904);	//平静
		CharacterMove("Role_1","R1p2",5,0.5f );
		StoryObject_Move_PlayAnim("Role_6","R6p2",5,2);
		MoveCamera("Camera_1","C1p2",3);
		StoryObject_Move("C1T1","R1p2",3);

		CameraFadeTo(0.0f,1.0f);
		Sleep(1);			//@等待1秒

		Sleep(1);			//@等待1秒
		CameraFadeTo(1.0f,0.0f);
		BackToExplore();
	}
}
