/*
 * Sets up a scene and stops. Camera_1 starts at fade 1 with duration 0, five roles plus Role_6
 * through StoryObject_Enable are enabled and given animation 1, then the fade goes to 0 over 1,
 * followed by a Sleep of the same length.
 */
using UnityEngine;

public class ME23010 : M_StoryBase
{
	// Use this for initialization
	protected override void InitStories ()
	{
		//镜头初始化
		CameraFadeTo ( 1, 0 );
		CameraEnable ( "Camera_1" );
		
		//角色初始化
		EnableCharacter( "Role_1" );
		EnableCharacter( "Role_2" );
		EnableCharacter( "Role_3" );
		EnableCharacter( "Role_4" );
		EnableCharacter( "Role_5" );
		StoryObject_Enable( "Role_6" );

		//动作规划
		CharacterPlayAnimation( "Role_1", 1 );
		CharacterPlayAnimation( "Role_2", 1 );
		CharacterPlayAnimation( "Role_3", 1 );	
		CharacterPlayAnimation( "Role_4", 1 );   
		CharacterPlayAnimation( "Role_5", 1 );	
		StoryObject_PlayAnim( "Role_6", 1 );
		
		CameraFadeTo(0, 1);
		Sleep( 1 );
	}
}
