/*
 * Runs one cutscene as a fixed sequence of M_StoryBase calls inside InitStories. Role_1, Role_3
 * and Role_4 are turned to face Role_58, and camera moves, expressions, subtitles and an effect
 * follow. Role_58 is then swapped for Role_59, a fight list and Fight run, and control passes to
 * the story named ME41012.
 */
using UnityEngine;

public class ME41011 : M_StoryBase 
{
	public ME41011()
	{
	}
	protected override void InitStories()
	{
		ChangeAmbientLight ( 63 , 82 , 110 );
		Story_Music ( 189 , 100 , 2 , 0 , 0 , 1.000000f );
		// These fade arguments are the reverse of the later CameraFadeTo call, which is made only
		// after the roles, animations and first camera path are set up.
		CameraFadeTo ( 1.000000f , 0.000000f );
		CameraEnable ( "Camera_1");
		EnableCharacter ( "Role_1" );
		EnableCharacter ( "Role_3" );
		EnableCharacter ( "Role_4" );
		EnableCharacter ( "Role_58" );
		CharacterPlayAnimation ( "Role_1" , 108);
		CharacterPlayAnimation ( "Role_3" , 108);
		CharacterPlayAnimation ( "Role_4" , 108);
		CharacterPlayAnimation ( "Role_58" , 608);
		Character_Show_Weapon ( "Role_1");
		Character_Show_Weapon ( "Role_3");
		Character_PlayExpression_Macro ( "Role_1", 918 , 922 );
		Character_PlayExpression_Macro ( "Role_3", 918 , 922 );
		Character_PlayExpression_Macro ( "Role_4", 918 , 922 );
		Character_PlayExpression_Macro ( "Role_58", 929 , 925 );
		CharacterRotateToCharacter ( "Role_1" , "Role_58" , 0f );
		CharacterRotateToCharacter ( "Role_3" , "Role_58" , 0f );
		CharacterRotateToCharacter ( "Role_4" , "Role_58" , 0f );
		CameraStartToLookAtPoint ( "Camera_1" , "C1T1" );
		MoveCamera ( "Camera_1" , "C1p2" , 10.000000f );
		CameraFadeTo ( 0.000000f , 1.000000f );
		CharacterPlayAnimationClampForever ( "Role_58" , 621);
		Sleep ( 2.000000f );
		Character_PlayExpression_Up_Queued ( "Role_58", 930 , 929 , 0.300000f );
		Character_PlayExpression_Down_Queued ( "Role_58", 926 , 925 , 3.000000f );
		ShowSubtitleMacro ( 58 , 42299 );
		Story_Music ( 131 , 131 , 2 , 0 , 0 , 1.000000f );
		Character_PlayExpression_Up ( "Role_58" , 930 );
		Character_PlayExpression_Down_Queued ( "Role_58", 906 , 904 , 3.000000f );
		ShowSubtitle ( 58 , 42300 );
		Play_SoundEffect ( 5166 , 1 );
		CreateEffect_Point ("effect1" , 1033);
		Sleep ( 1.000000f );
		// Role_58 is disabled before Role_59 is enabled, so only one of the two is shown from here
		// on. The view then moves to Camera_3 for the new role.
		DisableCharacter ( "Role_58" );
		EnableCharacter ( "Role_59" );
		Character_PlayAnimation_Queued_Macro ( "Role_59" , 679 , 608 );
		CameraEnable ( "Camera_3");
		CameraStartToLookAtPoint ( "Camera_3" , "C3T1" );
		MoveCamera ( "Camera_3" , "C3p2" , 4.000000f );
		Sleep ( 2.000000f );

		// The subtitle shown above stays up until Wait_OS returns, because HideSubtitle comes only
		// after it.
		Wait_OS();

		HideSubtitle();


		CameraEnable ( "Camera_4");
		MoveCamera ( "Camera_4" , "C4p2" , 4.000000f );
		Sleep ( 2.000000f );
		// ShowFightList, WaitFightListClose, Fight and PlayStory are called in that order, so
		// ME41012 is started only after the fight calls.
		ShowFightList(0,0,0);
		WaitFightListClose();
		Fight ( 702 );
		PlayStory(22001, "ME41012");
	}
}
