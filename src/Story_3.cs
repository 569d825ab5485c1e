/*
 * Lists the cutscene's steps in order: fades, camera and two roles enabled, an animation, a key
 * wait, then a camera path.
 */
using UnityEngine;

public class Story_3:M_StoryBase
{
    protected override void InitStories()
    {
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_4");
		EnableCharacter("Role_56");
		CameraFadeTo(0f,1.0f);
		CharacterPlayAnimation("Role_4",1);
		WaitAnyKey();
		
		Camera_MovePath("Camera_1","CameraPath_1");
    }
}
