/*
 * Fades in on Role_1 under Camera_1, waits one second, fades out, then calls BackToExplore.
 */
using UnityEngine;

public class ME41004_plus1 : M_StoryBase {

	//对话
	
	
	protected override void InitStories()
	{
		////////////////////////////////////
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		CharacterPlayAnimation("Role_1", 1);
		CameraFadeTo(0f, 1f);
		
		Sleep(1f);
		CameraFadeTo(1f, 0f);
		
		BackToExplore();
	}
}
