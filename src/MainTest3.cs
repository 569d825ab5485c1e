/// <summary>
/// Enables Camera_1 and only Role_1 between two CameraFadeTo calls, then calls Sleep(1).
/// </summary>
public class MainTest3 : M_StoryBase
{
    protected override void InitStories()
    {
        CameraFadeTo(1, 0);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        CameraFadeTo(0, 1);
        Sleep(1);
    }
}
