/// <summary>
/// Story sequence that enables a camera and character, plays an animation between fades, then
/// sleeps.
/// </summary>
public class ME22002_plus : M_StoryBase
{
	public ME22002_plus()
	{
	}

	protected override void InitStories()
	{
		base.CameraFadeTo(1f, 0f);
		this.CameraEnable("Camera_1");
		this.EnableCharacter("Role_56");
		this.CharacterPlayAnimation("Role_56", 1);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
	}
}
