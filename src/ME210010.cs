/// <summary>
/// Follows the same one-second pattern as ME210009 with Role_3 added. It enables Role_1, Role_3,
/// Role_4 and Role_6, plays animation 1 on each, fades in, waits, fades out and returns to explore.
/// </summary>
public class ME210010:M_StoryBase
{
	public ME210010 ()
	{
	}
	protected override void InitStories()
	{ 
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");

		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_3",1);
		CharacterPlayAnimation("Role_4",1);
		StoryObject_PlayAnim("Role_6",1);

		CameraFadeTo(0.0f,1.0f);
		Sleep(1);			//@等待1秒
		CameraFadeTo(1.0f,0.0f);
		BackToExplore();
	}
}
