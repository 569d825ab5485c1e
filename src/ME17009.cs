/// <summary>
/// Plays a short scripted scene through an InitStories override. It turns the music off, fades the
/// view, and enables and poses five characters and two story objects. The four characters Role_1 to
/// Role_4 are first aimed at the story object Role_446. Four subtitle lines follow, with gazes
/// turned toward Role_1 and then Role_3, before a fade-out and a call to ChangeMapToExplore.
/// </summary>
public class ME17009 : M_StoryBase
{
	public ME17009()
	{
	}
	
	override protected void InitStories()
	{
		ChangeAmbientLight(63,82,110);
		// Music is switched off with a 0f second argument before the view fades, where ME17008 and
		// ME21001 start with Story_Music instead.
		Story_Music_Off(1, 0f );
		CameraFadeTo ( 1f, 0f );
		CameraEnable ( "Camera_1" );
		EnableCharacter ( "Role_1" );
		EnableCharacter ( "Role_2" );
		EnableCharacter ( "Role_3" );
		EnableCharacter ( "Role_4" );
		EnableCharacter ( "Role_5" );
		
		StoryObject_Enable("Role_6");
		StoryObject_Enable("Role_446");
		
		CharacterPlayAnimation( "Role_1", 1 );
		CharacterPlayAnimation( "Role_2", 1 );
		CharacterPlayAnimation( "Role_3", 2 );
		CharacterPlayAnimation( "Role_4", 32 );
		CharacterPlayAnimation( "Role_5", 272 );
	
		StoryObject_PlayAnim("Role_6", 1);
		
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
		Character_PlayExpression_Macro ( "Role_2", 901, 904 );
		Character_PlayExpression_Macro ( "Role_3", 901, 904 );
		Character_PlayExpression_Macro ( "Role_4", 901, 904 );
		Character_PlayExpression_Macro ( "Role_5", 903, 904 );
		
		// No look call is made for Role_5 anywhere in this scene.
		Character_Look_StoryObject( "Role_1", "Role_446" );
		Character_Look_StoryObject( "Role_2", "Role_446" );
		Character_Look_StoryObject( "Role_3", "Role_446" );
		Character_Look_StoryObject( "Role_4", "Role_446" );
	
		CameraFadeTo ( 0f, 1f );
		Sleep( 1f );
		
		Character_PlayAnimation_Queued_Macro ( "Role_1", 16,17 );
		Character_PlayExpression_Down_Queued(  "Role_1", 945, 944, 3f );
		ShowSubtitleMacro ( 1, 12270 );
		Character_PlayExpression_Macro ( "Role_1", 918, 904 );
		
		// The other three characters turn to Role_1 only after its first line.
		Character_Look_Character ( "Role_2", "Role_1" );
		Character_Look_Character ( "Role_3", "Role_1" );
		Character_Look_Character ( "Role_4", "Role_1" );
		Character_PlayExpression_Down_Queued( "Role_1", 933, 932, 3f );
		ShowSubtitleMacro ( 1, 12271 );
		Character_PlayExpression_Macro ( "Role_1", 918, 932 );
	
		Character_Look_Character ( "Role_1", "Role_3" );
		Character_Look_Character ( "Role_2", "Role_3" );
		Character_Look_Character ( "Role_4", "Role_3" );
		Character_PlayAnimation_Queued_Macro ( "Role_3", 56,2 );
		Character_PlayExpression_Down_Queued(  "Role_3", 914, 913, 3f );
		ShowSubtitleMacro ( 3, 12272 );
		Character_PlayExpression_Macro ( "Role_3", 901, 913 );
		
		Character_PlayAnimation_Queued_Macro ( "Role_1", 69,1 );
		Character_PlayExpression_Up_Queued(  "Role_1", 902, 901, 1f );
		Character_PlayExpression_Down_Queued( "Role_1", 954, 904, 1f );
		// Both Role_1 lines use subtitle first argument 1, matching the Role_1 expression calls
		// around them.
		Sleep( 1f );
		Character_PlayExpression_Down_Queued(  "Role_1", 914, 913, 3f );
		ShowSubtitleMacro ( 1, 12273 );
		Character_PlayExpression_Macro ( "Role_1", 901, 913 );
	
		// The Sleep(1f) matches this 1f fade before the map change.
		CameraFadeTo ( 1f, 1f );
		Sleep ( 1f);
		
		ChangeMapToExplore( 1000, 972.0f, 19.1f, 787.0f, 144.5f );
		
	}

}
