/*
 * Continues the scene from ME41012's caller with the same light, music, fade and first camera
 * path, but with Role_59 in place of Role_58 facing Role_1, Role_3 and Role_4. Those three are
 * teleported, moved and animated, then set back on markers while Camera_6 takes over through a
 * crossfade. The scene ends by fading the camera out, playing three movies one after another,
 * changing the music and starting the story named ME42001.
 */
using UnityEngine;

public class ME41012 : M_StoryBase 
{
	public ME41012()
	{
	}
	protected override void InitStories()
	{
		ChangeAmbientLight ( 63 , 82 , 110 );
		Story_Music ( 189 , 100 , 2 , 0 , 0 , 1.000000f );
		CameraFadeTo ( 1.000000f , 0.000000f );
		CameraEnable ( "Camera_1");
		EnableCharacter ( "Role_1" );
		EnableCharacter ( "Role_3" );
		EnableCharacter ( "Role_4" );
		EnableCharacter ( "Role_59" );
		CharacterPlayAnimation ( "Role_1" , 108);
		CharacterPlayAnimation ( "Role_3" , 108);
		CharacterPlayAnimation ( "Role_4" , 108);
		CharacterPlayAnimation ( "Role_59" , 608);
		Character_Show_Weapon ( "Role_1");
		Character_Show_Weapon ( "Role_3");
		CharacterPlayAnimation ( "Role_59" , 608);
		Character_PlayExpression_Macro ( "Role_1", 918 , 922 );
		Character_PlayExpression_Macro ( "Role_3", 918 , 922 );
		Character_PlayExpression_Macro ( "Role_4", 918 , 922 );
		CharacterRotateToCharacter ( "Role_1" , "Role_59" , 0f );
		CharacterRotateToCharacter ( "Role_3" , "Role_59" , 0f );
		CharacterRotateToCharacter ( "Role_4" , "Role_59" , 0f );
		CameraStartToLookAtPoint ( "Camera_1" , "C1T1" );
		MoveCamera ( "Camera_1" , "C1p2" , 10.000000f );
		CameraFadeTo ( 0.000000f , 1.000000f );
		Sleep ( 1.000000f );
		Sleep ( 2.000000f );
		CameraEnable ( "Camera_2");
		Play_SoundEffect ( 5159 , 1 );
		Character_PlayAnimation_Queued_Macro ( "Role_59" , 675 , 608 );
		Sleep ( 2.000000f );
		// The three roles are put on the R1p2-1, R3p2-1 and R4p2-1 markers here. After their moves
		// the same teleports run again, except that Role_4 then goes to R4p4 instead.
		CharacterTeleport ( "Role_1" , "R1p2-1" );
		CharacterTeleport ( "Role_3" , "R3p2-1" );
		CharacterTeleport ( "Role_4" , "R4p2-1" );
		CameraEnable ( "Camera_4");
		Sleep ( 0.500000f );
		Play_SoundEffect ( 5158 , 1 );
		Character_PlayExpression_Up_Queued ( "Role_1", 930 , 929 , 3.000000f );
		Character_PlayExpression_Up_Queued ( "Role_3", 930 , 929 , 3.000000f );
		Character_PlayExpression_Up ( "Role_4" , 930 );
		Character_PlayExpression_Down_Queued ( "Role_1", 944 , 904 , 1.000000f );
		Character_PlayExpression_Down_Queued ( "Role_3", 944 , 904 , 1.000000f );
		Character_PlayExpression_Down_Queued ( "Role_4", 944 , 904 , 1.000000f );
		ShowSubtitle ( 4 , 42301 );
		// The three moves differ only in the role and the target marker, and Role_4 heads for R4p3
		// rather than a p4 marker.
		CharacterMove ( "Role_1" , "R1p4" , 615 , 1.000000f , 60 , false );
		CharacterMove ( "Role_3" , "R3p4" , 615 , 1.000000f , 60 , false );
		CharacterMove ( "Role_4" , "R4p3" , 615 , 1.000000f , 60 , false );
		Sleep ( 0.500000f );
		HideSubtitle();
		CharacterPlayAnimation ( "Role_1" , 40);
		CharacterPlayAnimation ( "Role_3" , 40);
		CharacterPlayAnimation ( "Role_4" , 60);
		Sleep ( 1.000000f );
		CharacterTeleport ( "Role_1" , "R1p2-1" );
		CharacterTeleport ( "Role_3" , "R3p2-1" );
		CharacterTeleport ( "Role_4" , "R4p4" );
		CameraCrossFade ( "Camera_4" , "Camera_6" , 2.000000f );
		MoveCamera ( "Camera_6" , "C6p2" , 10.000000f );
		Play_SoundEffect ( 5159 , 1 );
		Character_PlayAnimation_Queued_Macro ( "Role_59" , 679 , 608 );
		Sleep ( 2.000000f );
		Story_Music ( 44 , 100 , 2 , 0 , 0 , 1.000000f );
		CameraFadeTo ( 1.000000f , 0.000000f );
		// Each PLay_Movie is followed by WaitMovieStop, so movies 310, 311 and 312 play in
		// sequence. Stop_Movie comes after the last one, before the music change and the jump to
		// ME42001.
		PLay_Movie ( 310);
		WaitMovieStop ();
		PLay_Movie ( 311);
		WaitMovieStop ();
		PLay_Movie ( 312);
		WaitMovieStop ();
		Stop_Movie();
		Story_Music ( 6 , 40 , 2 , 2 , 0 , 1.000000f );
		PlayStory(23001, "ME42001");
	}
}
