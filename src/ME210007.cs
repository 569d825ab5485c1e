/// <summary>
/// Runs the scene that ME210006 starts by name, with only Role_1 and Role_6 enabled. It opens on a
/// full-screen subtitle under a fade, then plays their dialogue across four cameras. Finally it
/// starts both moving, fades out and calls ChangeMapToExplore with 9001 and fixed numbers.
/// </summary>
public class ME210007:M_StoryBase
{
	public ME210007 ()
	{
	}
	protected override void InitStories()
	{ 
		ChangeAmbientLight(68, 89,120);		//@ 改变环境光
		DisableCharacterHairLight("Role_1");					//@禁用头发光
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1",1);
		StoryObject_PlayAnim("Role_6",1);
		// The full-screen subtitle is issued while the fade is still at 1.0. The fade to 0.0 over
		// 3 follows, and Sleep(4) holds one second longer than that fade before the first
		// cross-fade.
		ShowFullScreenSubtitleMacro(32248,2,2);
		MoveCamera("Camera_1","C1p2",20);
		CameraFadeTo(0.0f,3);
		Sleep(4);			//@等待4秒
		CameraCrossFade("Camera_1","Camera_2",1.5f);
		MoveCamera("Camera_2","C2p2",20);
		Character_PlayAnimation_Queued_Macro("Role_1",4,1);
		Sleep(3);			//@等待3秒
		CameraCrossFade("Camera_2","Camera_3",0.5f);
		CameraStartToLookAtPoint("Camera_3","C3T1");
		StoryObject_Look_Character("Role_6","Role_1" ); 		//看向1
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3003,1);
		ShowSubtitleMacro(6,32249);
		MoveCamera("Camera_3","C3p2",30);
		Character_Look_StoryObject("Role_1","Role_6" ); 		//看向6
		Character_PlayExpression_Down_Queued("Role_1",905,904, 2.0f);
		ShowSubtitleMacro(1,32250);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框

		ShowSubtitleMacro(1,32251);
		Character_PlayExpression_Macro("Role_1",901, 904);	//默认

		Character_PlayAnimation_Queued_Macro("Role_1",56,1);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//会话框

		ShowSubtitleMacro(1,32252);	
		Character_PlayExpression_Macro("Role_1",901, 904);	//默认
		// TurnHead calls in this scene end in 3, where ME210006 uses 4 throughout.
		Character_TurnHead("Role_1",0, 0.6f,3 );	//眼睛跟随事件                           
		Character_PlayAnimation_Queued_Macro("Role_1",13,14);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//会话框
		ShowSubtitleMacro(1,32253);	
		Character_PlayExpression_Macro("Role_1",901, 904);	//默认
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3017,1);
		ShowSubtitleMacro(6,32254);
		Character_PlayExpression_Down_Queued("Role_1",954, 904, 2.0f);	//@ 会话框
		Sleep(1);			//@等待1秒
		Character_TurnHead("Role_1", 4, 0.6f, 3);	//眼睛跟随男

		Character_PlayExpression_Up_Queued("Role_1",908, 907, 1.0f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框
		ShowSubtitleMacro(1,32255);
		Character_PlayExpression_Macro("Role_1",907, 904);	//@ 平静
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3004,1);
		ShowSubtitleMacro(6,32256);
		Character_TurnHead("Role_1",0, 0.6f,3 );	//眼睛跟随事件

		Character_PlayAnimation_Queued_Macro("Role_1",15,1);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//会话框
		ShowSubtitleMacro(1,32257);	
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//会话框
		ShowSubtitleMacro(1,32258);	
		Character_PlayExpression_Macro("Role_1",907, 904);	//默认
		StoryObject_TurnHead("Role_6",0 );

		Character_TurnHead("Role_1",0 );
		StoryObject_Teleport("Role_6","R6p2");
		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",20);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//会话框
		ShowSubtitleMacro(1,32259);	
		Character_PlayAnimation_Queued_Macro("Role_1",69,1);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//会话框
		ShowSubtitleMacro(1,32260);	
		Character_PlayExpression_Macro("Role_1",907, 904);	//默认
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3017,1);
		Sleep(1);			//@等待1秒
		// Neither move is waited on. The fade and the map change follow only the fixed sleeps: two
		// seconds, then a fade of 1 with a matching Sleep(1).
		CharacterMove("Role_1","R1p2",5, 0.5f ,1);
		StoryObject_Move_PlayAnim("Role_6","R6p3",1,1);

		Sleep(1);			//@等待1秒
		CameraFadeTo(1.0f,1);
		
		Sleep(1);			//@等待1秒
		ChangeMapToExplore(9001, 69, 0.3f, -41, 90);
	}
}
