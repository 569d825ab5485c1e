/// <summary>
/// Plays a scripted scene through an InitStories override and ends by chaining into another scene
/// with PlayStory rather than returning to exploration. After light and music setup and a fade-in
/// on Camera_1, Role_5 leads a dialogue of subtitle ids 14001 to 14017 with Role_1, Role_2 and
/// Role_3. Throughout, the characters' gaze and the head of story object Role_6 are re-aimed at
/// each speaker. Cameras switch from Camera_1 through Camera_1-1, Camera_1-2 and Camera_3 before
/// the final fade-out.
/// </summary>
public class ME21001 : M_StoryBase
{
	public ME21001()
	{
	}

	override protected void InitStories()
	{
		ChangeAmbientLight(74, 97, 130);
		// The two trailing floats, 0f and 1f, are the same as in ME17008; the four integers
		// differ.
		Story_Music(3, 102, 1, 2, 0f, 1f);
		
		CameraFadeTo ( 1f, 0f );
		CameraEnable ( "Camera_1" );
		EnableCharacter ( "Role_1" );
		EnableCharacter ( "Role_2" );
		EnableCharacter ( "Role_3" );
		EnableCharacter ( "Role_4" );
		EnableCharacter ( "Role_5" );
		
		// Role_6 is the only story object here. It is later aimed with StoryObject_Look_Character
		// and StoryObject_TurnHead much like a character.
		StoryObject_Enable("Role_6");

		CharacterPlayAnimation( "Role_1", 1 );
		CharacterPlayAnimation( "Role_2", 74 );
		CharacterPlayAnimation( "Role_3", 2 );
		CharacterPlayAnimation( "Role_4", 1 );
		CharacterPlayAnimation( "Role_5", 1 );
	
		StoryObject_PlayAnim("Role_6", 1);

		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
		Character_PlayExpression_Macro ( "Role_2", 901, 904 );
		Character_PlayExpression_Macro ( "Role_3", 901, 904 );
		Character_PlayExpression_Macro ( "Role_4", 901, 904 );
		Character_PlayExpression_Macro ( "Role_5", 901, 904 );
		
		// MoveCamera starts before the fade-in, and no look-at target is set for Camera_1.
		MoveCamera( "Camera_1", "C1p2", 10f );
		CameraFadeTo ( 0f, 1f );
		Sleep( 1f );
	
		// Gaze is set only after the fade-in and its Sleep(1f).
		Character_Look_Character ( "Role_1", "Role_5" );
		Character_Look_Character ( "Role_2", "Role_5" );
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_Look_Character ( "Role_4", "Role_5" );

		Character_PlayAnimation_Queued_Macro ( "Role_5", 111,1 );
		Character_PlayExpression_Up( "Role_5", 921 );
		Character_PlayExpression_Down_Queued(  "Role_5", 923, 922, 3f );
		ShowSubtitleMacro ( 5, 14001 );
		Character_PlayExpression_Macro ( "Role_5", 921, 922 );

		
		// For Role_2's line every other character, Role_5 included, turns to Role_2. All but
		// Role_5 are turned back to Role_5 right after.
		Character_Look_Character ( "Role_1", "Role_2" );
		Character_Look_Character ( "Role_3", "Role_2" );
		Character_Look_Character ( "Role_4", "Role_2" );
		Character_Look_Character ( "Role_5", "Role_2" );
		
		Character_PlayAnimation_Queued_Macro ( "Role_2", 73,74 );
		Character_PlayExpression_Up( "Role_2", 907 );
		Character_PlayExpression_Down_Queued(  "Role_2", 914, 913, 2f );
		ShowSubtitleMacro ( 2, 14002 );
		Character_PlayExpression_Macro ( "Role_2", 907, 913 );

		Character_Look_Character ( "Role_1", "Role_5" );
		Character_Look_Character ( "Role_2", "Role_5" );
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_Look_Character ( "Role_4", "Role_5" );
		
		Character_PlayExpression_Up( "Role_5", 924 );
		Character_PlayExpression_Down_Queued(  "Role_5", 923, 922, 2f );
		ShowSubtitleMacro ( 5, 14003 );
		Character_PlayExpression_Macro ( "Role_5", 924, 922 );
		
		Character_TurnHead( "Role_5", 0 );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 55,1 );
		Character_PlayExpression_Up( "Role_5", 919 );
		Character_PlayExpression_Down_Queued(  "Role_5", 923, 922, 3f );
		// No Macro call follows this subtitle. Role_5's expressions are set again only by the
		// Macro 918/925 after subtitle 14007.
		ShowSubtitleMacro ( 5, 14004 );
		
		Character_PlayAnimation_Queued_Macro ( "Role_2", 75, 1 );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 13,14 );
		
		CameraEnable ( "Camera_1-1" );
		CameraStartToLookAtPoint ( "Camera_1-1", "C1-1T1" );
		MoveCamera( "Camera_1-1", "C1-1p2", 10f );
		Character_PlayExpression_Up_Queued(  "Role_5", 919,918, 2f);
		Character_PlayExpression_Down_Queued(  "Role_5", 923, 922, 3f );
		ShowSubtitleMacro ( 5, 14005 );
		
		// Role_5 speaks 14005 to 14007 in a row on Camera_1-1. The two Down_Queued calls repeat
		// 926/925, and the Macro after them keeps 925.
		Character_TurnHead ( "Role_5", 4, 1.4f, 4f );
		Character_PlayExpression_Down_Queued(  "Role_5", 926, 925, 3f );
		ShowSubtitleMacro ( 5, 14006 );
		Character_PlayExpression_Down_Queued(  "Role_5", 926, 925, 3f );
		ShowSubtitleMacro ( 5, 14007 );
		
		Character_PlayExpression_Macro ( "Role_5", 918, 925 );

		Character_Look_Character ( "Role_1", "Role_2" );
		Character_Look_Character ( "Role_3", "Role_2" );
		Character_Look_Character ( "Role_4", "Role_2" );
		// Role_6 follows the speaker in turn: Role_2, then Role_5, Role_1, Role_5 and Role_1 as
		// the lines change.
		StoryObject_Look_Character ( "Role_6", "Role_2" );
		
		// Role_2 is moved to R2p2 just before Camera_1-2 is enabled and begins its 15f move.
		CharacterTeleport ( "Role_2", "R2p2" );
		
		CameraEnable ( "Camera_1-2" );
		CameraStartToLookAtPoint ( "Camera_1-2", "C1-2T1" );
		MoveCamera( "Camera_1-2", "C1-2p2", 15f );
		Character_PlayAnimation_Queued_Macro ( "Role_2", 10, 11 );
		Character_PlayExpression_Up( "Role_2", 903 );
		Character_PlayExpression_Down_Queued(  "Role_2", 905, 904, 1f );
		ShowSubtitleMacro ( 2, 14008 );
		
		Character_PlayAnimation_Queued_Macro ( "Role_5", 15, 1 );
		Character_Look_Character ( "Role_5", "Role_2" );
		
		// Subtitle 14009 uses first argument 5 but has no expression calls around it.
		ShowSubtitleMacro ( 5, 14009 );
		Character_PlayExpression_Up_Queued(  "Role_2", 902, 901, 1f );
		Character_PlayExpression_Down_Queued(  "Role_2", 914, 913, 3f );
		ShowSubtitleMacro ( 2, 14010 );
		Character_PlayExpression_Macro ( "Role_2", 901, 913 );
				
		StoryObject_Look_Character ( "Role_6", "Role_5" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 102, 1 );
		Character_PlayExpression_Up( "Role_5", 924 );
		Character_PlayExpression_Down_Queued(  "Role_5", 926,925, 2f );
		ShowSubtitleMacro ( 5, 14011 );
		Character_PlayExpression_Macro ( "Role_5", 924, 922 );

		StoryObject_Look_Character ( "Role_6", "Role_1" );
		Character_PlayExpression_Up_Queued(  "Role_1", 908,907, 2f );
		Character_PlayExpression_Down_Queued(  "Role_1", 915, 913, 2f );
		ShowSubtitleMacro ( 1, 14012 );
		Character_PlayExpression_Macro ( "Role_1", 907, 913 );

		Character_Look_Character ( "Role_5", "Role_1" );
		StoryObject_Look_Character ( "Role_6", "Role_5" );
		Character_PlayExpression_Down_Queued(  "Role_5", 926, 925, 3f );
		ShowSubtitleMacro ( 5, 14013 );
		Character_PlayExpression_Macro ( "Role_5", 918, 925 );
		
		
		StoryObject_Look_Character ( "Role_6", "Role_1" );
		Character_Look_Character ( "Role_1", "Role_5" );
		Character_PlayExpression_Up_Queued(  "Role_1", 902, 953, 1f );
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 14014 );
		Character_PlayExpression_Macro ( "Role_1", 953, 904 );
	
		// After this pause, a head turn and a second Sleep(1f), Role_1's look at Role_5 is issued
		// again.
		Sleep ( 1f );
		Character_PlayExpression_Up_Queued(  "Role_1", 902, 901, 3f );
		Character_TurnHead( "Role_1", 1, 0.6f, 4f);
		Sleep ( 1f );

		Character_Look_Character ( "Role_1", "Role_5" );
		Character_PlayAnimation_Queued_Macro ( "Role_1", 69, 1 );
		Character_PlayExpression_Up( "Role_1", 901);
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 14015 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
		
		// Role_6's head is set to index 0 and sound 6521 plays once before its queued animation
		// 3003. That animation ends on 1, the animation Role_6 was given at setup.
		StoryObject_TurnHead ( "Role_6", 0 );
		Play_SoundEffect ( 6521, 1 );
		
		StoryObject_PlayAnimation_Queued_Macro ( "Role_6", 3003, 1 );

		Character_Look_Character ( "Role_2", "Role_5" );
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_Look_Character ( "Role_4", "Role_5" );
		Character_TurnHead( "Role_5", 4 );

		Character_PlayAnimation_Queued_Macro ( "Role_5", 13, 14 );
		ShowSubtitleMacro ( 5, 14016 );		
		
		// Role_3 is moved to R3p1-1 and given expression 936/937 before Camera_3 is enabled. Its
		// line is the last one before the fade-out.
		CharacterTeleport ( "Role_3", "R3p1-1" );
		Character_PlayExpression_Macro ( "Role_3", 936, 937 );
		
		CameraEnable ( "Camera_3" );
		CameraStartToLookAtPoint ( "Camera_3", "C3T1" );
		MoveCamera( "Camera_3", "C3p2", 8f );
		
		Sleep ( 2f );
		
		Character_TurnHead( "Role_3", 2, 0.4f, 4f );
		// At 0.3f, this is the shortest duration passed to any queued expression call in these
		// scenes.
		Character_PlayExpression_Up_Queued(  "Role_3", 934, 935, 0.3f );
		ShowSubtitleMacro ( 3, 14017 );
		
		CameraFadeTo ( 1f, 1f );
		Sleep( 1f );
		
		// PlayStory replaces the ChangeMapToExplore call that ends ME17008 and ME17009. The
		// Sleep(1f) before it matches the 1f fade.
		PlayStory ( 7003, "ME21002" );
				
	}
	

}
