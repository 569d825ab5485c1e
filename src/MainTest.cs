/// <summary>
/// Builds a story scene by enabling Camera_1 and five roles and setting each to play animation 1,
/// all between two CameraFadeTo calls, then calls Sleep(1).
/// </summary>
public class MainTest : M_StoryBase
{
    protected override void InitStories()
    {
        CameraFadeTo(1, 0.0f);
        CameraEnable("Camera_1");
        EnableCharacter("Role_1");
        EnableCharacter("Role_2");
        EnableCharacter("Role_3");
        EnableCharacter("Role_4");
        EnableCharacter("Role_5");
        CharacterPlayAnimation("Role_1", 1);
        CharacterPlayAnimation("Role_2", 1);
        CharacterPlayAnimation("Role_3", 1);
        CharacterPlayAnimation("Role_4", 1);
        CharacterPlayAnimation("Role_5", 1);
        // Comes only after all five roles are enabled and animated, so the setup is done before
        // this fade.
        CameraFadeTo(0, 1);
        Sleep(1);
    }
}
