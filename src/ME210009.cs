/// <summary>
/// Fades in on Role_1, Role_4 and Role_6 playing animation 1, holds one second, then snaps back to
/// full fade and returns to explore.
/// </summary>
public class ME210009:M_StoryBase
{
	public ME210009 ()
	{
	}
	protected override void InitStories()
	{ 
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_4");
		StoryObject_Enable("Role_6");
		CharacterPlayAnimation("Role_1",1);
		CharacterPlayAnimation("Role_4",1);
		StoryObject_PlayAnim("Role_6",1);

		CameraFadeTo(0.0f,1.0f);
		Sleep(1);			//@等待1秒
		CameraFadeTo(1.0f,0.0f);
		BackToExplore();
	}
}
