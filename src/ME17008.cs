/// <summary>
/// Plays one fixed scripted scene through the InitStories override, using only calls inherited from
/// M_StoryBase. It sets ambient light and music and fades in on Camera_1 with five characters and
/// two story objects posed. Queued animation and expression calls then alternate with subtitle
/// calls, and the scene switches from Camera_1 through Camera_8 along the way. Characters, cameras
/// and cue points are addressed only by string names such as "Role_5", "C1p2" or "R4p2", so the
/// scene relies on those names existing. It ends by turning the music off, fading out and calling
/// ChangeMapToExplore.
/// </summary>
public class ME17008 : M_StoryBase
{
	public ME17008()
	{
	}

	/// <summary>
	/// Every step sits in this one method and is issued in line order, with no branching or loops,
	/// so moving a line changes where in the scene that step happens.
	/// </summary>
	override protected void InitStories()
	{
		ChangeAmbientLight(63, 82, 110);
		// Hair light is disabled for exactly Role_1 to Role_5, the five characters enabled below;
		// Role_6 is driven through the StoryObject_* calls instead and is left out here.
		DisableCharacterHairLight ( "Role_1" );
		DisableCharacterHairLight ( "Role_2" );
		DisableCharacterHairLight ( "Role_3" );
		DisableCharacterHairLight ( "Role_4" );
		DisableCharacterHairLight ( "Role_5" );

		Story_Music(103, 103, 2, 0, 0f, 1f);

		// The fade with a 0f second argument comes before any camera or character setup, and the
		// matching CameraFadeTo(0f, 1f) comes only after posing, so all of the setup sits between
		// the two fades.
		CameraFadeTo ( 1f, 0f );
		CameraEnable ( "Camera_1" );
		EnableCharacter ( "Role_1" );
		EnableCharacter ( "Role_2" );
		EnableCharacter ( "Role_3" );
		EnableCharacter ( "Role_4" );
		EnableCharacter ( "Role_5" );
		
		// Role_6 and C1T1 go through the StoryObject_* calls rather than the character calls; C1T1
		// is used again below as Camera_1's look-at target.
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C1T1");
		
		CharacterPlayAnimation( "Role_1", 1 );
		CharacterPlayAnimation( "Role_2", 74 );
		CharacterPlayAnimation( "Role_3", 2 );
		CharacterPlayAnimation( "Role_4", 3 );
		CharacterPlayAnimation( "Role_5", 608 );
	
		StoryObject_PlayAnim("Role_6", 3022);
		
		// Expression calls come in pairs of ids. Later, a Down_Queued call before a subtitle is
		// usually followed by a Macro call that repeats its second id. For example, 914/913 is
		// followed by 907/913 around Role_5's first line.
		Character_PlayExpression_Macro( "Role_1", 901, 904 );
		Character_PlayExpression_Macro( "Role_2", 901, 904 );
		Character_PlayExpression_Macro( "Role_3", 901, 913 );
		Character_PlayExpression_Macro( "Role_5", 918, 904 );
		Character_PlayExpression_Macro( "Role_4", 901, 904 );
		// Before the fade-in, every character except Role_5 is aimed at Role_5.
		Character_Look_Character ( "Role_1", "Role_5" );
		Character_Look_Character ( "Role_2", "Role_5" );
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_Look_Character ( "Role_4", "Role_5" );
	
		// The ids passed to ShowSubtitleMacro below continue upward from this full-screen id,
		// running from 12245 to 12268 in order.
		ShowFullScreenSubtitleMacro ( 12244, 2, 2 );

		// The look-at target is set before MoveCamera starts the 10f move to C1p2.
		CameraStartToLookAtObject ( "Camera_1", "C1T1" );
		MoveCamera( "Camera_1", "C1p2", 10f );
	
		// The Sleep(1f) that follows matches this fade's 1f second argument.
		CameraFadeTo ( 0f, 1f );
		Sleep( 1f );

		// Sound 5110 plays once before each of the two Role_5 animation 659 calls. Both calls end
		// on 608, the animation Role_5 was given at setup.
		Play_SoundEffect(5110, 1);
		// The first 659 call uses the Wait variant and the second uses the Queued variant, with a
		// Sleep(1f) between them.
		Character_PlayAnimation_Wait_PlayAnimation_Macro ( "Role_5", 659, 608 );
		Sleep( 1f );
		Play_SoundEffect(5110, 1);
		Character_PlayAnimation_Queued_Macro ( "Role_5", 659, 608 );

		Character_PlayExpression_Up_Queued(  "Role_5", 912, 911, 3f );
		Character_PlayExpression_Down_Queued( "Role_5", 914, 913, 3f );
		// The first argument equals the number in the name of the role whose expression calls
		// surround the subtitle: here 5, for Role_5. The same holds for the later lines.
		ShowSubtitleMacro ( 5, 12245 );
	
		Character_PlayExpression_Macro ( "Role_5", 907, 913 );
	
		CameraEnable ( "Camera_2" );
		MoveCamera( "Camera_2", "C2p2", 10f );
	
		Character_Look_Character ( "Role_5", "Role_1" );
		// CharacterMoveAndWait brings Role_5 to R5p2 before the rotation toward Role_1, which is
		// given 0f as its last argument.
		CharacterMoveAndWait ( "Role_5", "R5p2", 6, 1f );
		CharacterRotateToCharacter ( "Role_5", "Role_1", 0f );
	
		Character_PlayAnimation_Queued_Macro ( "Role_5", 52, 53 );
		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12246 );
		Character_PlayExpression_Macro ( "Role_5", 907, 913 );
		
		Character_PlayAnimation_Queued_Macro ( "Role_5", 54,1 );
		Character_PlayAnimation_Queued_Macro ( "Role_1", 50, 1 ); 

		Character_PlayExpression_Down_Queued(  "Role_1", 914, 913, 3f );
		ShowSubtitleMacro ( 1, 12247 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
	
		Character_PlayExpression_Up_Queued(  "Role_5", 902, 913, 1f );
		Character_PlayExpression_Down_Queued( "Role_5", 954, 904, 1f );
	
		Character_PlayAnimation_Queued_Macro ( "Role_5", 110,1 );
	
		Sleep( 1f );
		Character_PlayAnimation_Queued_Macro ( "Role_1", 13, 14 ); 
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 12248 );
	
		Character_PlayExpression_Up_Queued(  "Role_1", 903, 901, 2f );
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 12249 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
	
		CameraEnable ( "Camera_3" );
		// Camera_3 is rotated around the reference point C3T1, not moved to a p2 point the way
		// Camera_1 and Camera_2 are.
		CameraRotateAroundReferencePoint ( "Camera_3", "C3T1", 5f, 0.1f );
				
		Character_TurnHead( "Role_5", 0 );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 10,11 );
		Character_PlayExpression_Up_Queued(  "Role_5", 919, 918, 3f );
		Character_PlayExpression_Down_Queued(  "Role_5", 905, 904, 3f );
		ShowSubtitleMacro ( 5, 12250 );
		Character_PlayExpression_Macro ( "Role_5", 918, 922 );
	
		Character_PlayExpression_Up_Queued(  "Role_1", 902, 901, 3f );
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 12251 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
	
		Character_PlayExpression_Up_Queued(  "Role_5", 903, 953, 2f );
		// The Sleep(3f) below follows this head turn before Role_5's next expressions are queued.
		Character_TurnHead( "Role_5", 2, 0.4f, 4f );

		Sleep( 3f );
	
		Character_PlayExpression_Up_Queued(  "Role_5", 902, 901, 1f );
		Character_PlayExpression_Down_Queued( "Role_5", 955, 904, 1f );

		Sleep( 1f );
		Character_Look_Character ( "Role_5", "Role_1" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 12, 3 ); 
	
		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12252 );
		Character_PlayExpression_Macro ( "Role_5", 901, 913 );
		
		// Role_2 is moved to R2p1-1 before Camera_4 is enabled, and later to R2p2 before Camera_5
		// is enabled. Each teleport sits between camera switches.
		CharacterTeleport ( "Role_2", "R2p1-1" );
	
		CameraEnable ( "Camera_4" );
		MoveCamera( "Camera_4", "C4p2", 10f );

		Character_TurnHead( "Role_1", 3, 0.4f, 4f );
		Sleep ( 0.8f );
	
		Character_PlayExpression_Up_Queued(  "Role_1", 952, 901, 2f );
	
		Sleep ( 0.5f );
	
		Character_Look_Character ( "Role_2", "Role_1" );
		Character_PlayExpression_Up_Queued(  "Role_2", 902, 901, 2f );

		Sleep ( 2f );
	
		Character_Look_Character ( "Role_1", "Role_5" );
		Character_Look_Character ( "Role_2", "Role_5" );
		Character_PlayExpression_Down_Queued(  "Role_2", 905, 904, 3f );
		ShowSubtitleMacro ( 2, 12253 );
		Character_PlayExpression_Macro ( "Role_2", 901, 904 );
	
		CharacterTeleport ( "Role_2", "R2p2" );

		// Role_4 is also moved before Camera_5. It is moved again, to R4p2-2 before Camera_7 and
		// to R4p1 before the crossfade to Camera_8.
		CharacterTeleport ( "Role_4", "R4p2" );
		
		Character_PlayAnimation_Queued_Macro ( "Role_2", 75,1 ); 
		Character_PlayAnimation_Queued_Macro ( "Role_1", 15,1 ); 
	
		CameraEnable ( "Camera_5" );
		CameraStartToLookAtPoint ( "Camera_5", "C5T1" );
		MoveCamera( "Camera_5", "C5p2", 15f );
		// Role_4 gets its expression, head turn and animation right after Camera_5 starts its 15f
		// move.
		Character_PlayExpression_Macro ( "Role_4", 934, 904 );
		Character_TurnHead( "Role_4", 2, 0.4f, 4f );
		Character_PlayAnimation_Queued_Macro ( "Role_4", 13, 14 ); 

		Character_Look_Character ( "Role_5", "Role_2" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 7, 8 ); 
		Character_PlayExpression_Up_Queued(  "Role_5", 942, 901, 3f );
		Character_PlayExpression_Down_Queued(  "Role_5", 945, 944, 2f );
		ShowSubtitleMacro ( 5, 12254 );
		Character_PlayExpression_Macro ( "Role_5", 901, 904 );
		
		Character_PlayAnimation_Queued_Macro ( "Role_5", 9,1 );
		Character_Look_Character ( "Role_3", "Role_2" );
		Character_PlayAnimation_Queued_Macro ( "Role_2", 56,1 ); 
		Character_PlayExpression_Up_Queued(  "Role_2", 902, 918, 3f );
		Character_PlayExpression_Down_Queued(  "Role_2", 905, 904, 3f );
		ShowSubtitleMacro ( 2, 12255 );
		Character_PlayExpression_Macro ( "Role_2", 918, 904 );
	
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_PlayExpression_Up_Queued(  "Role_1", 902, 901, 1f );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 56,1 );
		Character_PlayExpression_Down_Queued(  "Role_5", 905, 904, 3f );
		ShowSubtitleMacro ( 5, 12256 );

		Character_Look_Character ( "Role_5", "Role_1" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 69,1 );

		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12257 );
		Character_PlayExpression_Macro ( "Role_5", 901, 913 );
	
		Character_Look_Character ( "Role_3", "Role_1" );
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 12258 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
	
		Character_Look_Character ( "Role_3", "Role_5" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 50,1 ); 
		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12259 );
		Character_PlayExpression_Macro ( "Role_5", 901, 913 );
	
		Character_Look_Character ( "Role_3", "Role_1" );
		Character_PlayAnimation_Queued_Macro ( "Role_1", 57,1 );

		Character_PlayExpression_Up_Queued(  "Role_1", 902, 918, 1f );
		Character_PlayExpression_Down_Queued(  "Role_1", 905, 904, 3f );
		ShowSubtitleMacro ( 1, 12260 );
	
		Character_PlayExpression_Macro ( "Role_1", 918, 904 );
		// Animation 1 is the one Role_1 was given at setup.
		CharacterPlayAnimation ( "Role_1", 1 );

		CameraEnable ( "Camera_6" );
		// This is the same rotate call used for Camera_3, with both arguments negative here.
		CameraRotateAroundReferencePoint ( "Camera_6", "C6T1", -35f, -1f );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 56,1 );
		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12261 );
		
		Character_TurnHead( "Role_5", 0 );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 10, 11 );
		Character_PlayExpression_Up_Queued(  "Role_5", 901, 952, 1f );
		Character_PlayExpression_Down_Queued(  "Role_5", 933, 932, 3f );
		ShowSubtitleMacro ( 5, 12262 );
	
		// This uses the unqueued Up call, unlike most lines. The Macro call after the subtitle
		// repeats 918 and the Down id 932.
		Character_PlayExpression_Up ( "Role_5", 918 );
		Character_PlayExpression_Down_Queued(  "Role_5", 933, 932, 3f );
		ShowSubtitleMacro ( 5, 12263 );
		Character_PlayExpression_Macro ( "Role_5", 918, 932 );
	
		CharacterTeleport ( "Role_4", "R4p2-2" );
		CameraEnable ( "Camera_7" );
		CameraStartToLookAtPoint ( "Camera_7", "C7T1" );
		MoveCamera( "Camera_7", "C7p2", 15f );
	
		
		Character_PlayExpression_Up_Queued(  "Role_1", 903, 901, 1f );
		Character_PlayExpression_Down_Queued(  "Role_1", 955, 904, 1f );
		
		Sleep ( 1f );
		
	
		Character_PlayAnimation_Queued_Macro ( "Role_1", 70,71 );
		Character_PlayExpression_Up( "Role_1", 920 );
		Character_PlayExpression_Down_Queued(  "Role_1", 923, 922, 3f );
		ShowSubtitleMacro ( 1, 12264 );
		Character_PlayExpression_Macro ( "Role_1", 920, 922 );
	
		Character_Look_Character ( "Role_5", "Role_1" );
		Character_PlayAnimation_Queued_Macro ( "Role_5", 12,1 );
		Character_PlayExpression_Up_Queued(  "Role_5", 902, 918, 3f );
		Character_PlayExpression_Down_Queued( "Role_5", 933, 932, 3f );
		ShowSubtitleMacro ( 5, 12265 );
		Character_PlayExpression_Macro ( "Role_1", 901, 904 );
		Character_PlayExpression_Macro ( "Role_2", 901, 904 );
	
		// Camera and point names carry a -1 or -2 suffix here, and each MoveCamera target repeats
		// its camera's suffix before p2.
		CameraEnable ( "Camera_7-1" );
		MoveCamera( "Camera_7-1", "C7-1p2", 10f );
		
		Character_PlayAnimation_Queued_Macro ( "Role_5", 70, 71 );
		Character_PlayExpression_Down_Queued(  "Role_5", 923, 922, 3f );
		ShowSubtitleMacro ( 5, 12266 );
		Character_PlayExpression_Up_Queued(  "Role_5", 902, 901, 1f );
		Character_PlayExpression_Down_Queued(  "Role_5", 914, 913, 3f );
		ShowSubtitleMacro ( 5, 12267 );
		Character_PlayExpression_Macro ( "Role_5", 901, 913 );
		
		CameraEnable ( "Camera_7-2" );
		MoveCamera( "Camera_7-2", "C7-2p2", 10f );
		
		Character_PlayAnimation_Queued_Macro ( "Role_1", 72,1 );

		Character_PlayExpression_Down_Queued(  "Role_1", 914, 913, 3f );
		ShowSubtitleMacro ( 1, 12268 );
		Character_PlayExpression_Macro ( "Role_1", 901, 913 );

		
		// Role_1, Role_3, Role_4 and the story object Role_6 are all repositioned while Camera_7-2
		// is still enabled, before the 0.5f crossfade to Camera_8.
		CharacterTeleport ( "Role_1", "R1p2" );
		CharacterTeleport ( "Role_3", "R3p2" );
		CharacterTeleport ( "Role_4", "R4p1" );

		StoryObject_Teleport ( "Role_6", "R6p2" );
		
		Character_PlayExpression_Macro ( "Role_3", 934, 937 );
		CameraCrossFade ( "Camera_7-2", "Camera_8", 0.5f );
		
		Sleep ( 1f);
	
		Character_TurnHead( "Role_3", 3, 0.4f, 2f );
	
		// Camera_8 starts its 10f move only after the Sleep(1f) that follows the 0.5f crossfade.
		MoveCamera( "Camera_8", "C8p2", 10f );
		Character_PlayExpression_Down_Queued(  "Role_1", 914, 913, 3f );
		Character_PlayExpression_Macro ( "Role_3", 935, 937 );
		Character_TurnHead( "Role_3", 2, 0.4f, 3f );
		
		Sleep ( 2f );
		
		// The Sleep(1f) below matches the fade's 1f, not this call's 5f.
		Story_Music_Off(1, 5f);
		CameraFadeTo ( 1f, 1f );
		Sleep ( 1f );
		
		// The scene's last call; nothing follows it in the method.
		ChangeMapToExplore( 7001, -25.0f, 10.7f, -81.0f, 50.0f );
	
	}

}
