/// <summary>
/// Enables Camera_1 and the same five roles as MainTest between two CameraFadeTo calls, but starts
/// no animations, then calls Sleep(1).
/// </summary>
public class MainTest2 : M_StoryBase
{
    protected override void InitStories()
    {
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        CameraFadeTo(0, 1);
        Sleep(1);
    }
}
