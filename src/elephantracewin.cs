/// <summary>
/// Queues the same kind of scene as elephantfast on Camera_2, then switches to Camera_1 partway
/// before fading and returning to exploration.
/// </summary>
public class elephantracewin : M_StoryBase
{
    protected override void InitStories()
    {
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_2");
        this.EnableCharacter("Role_1177");
        this.EnableCharacter("Role_1178");
        this.EnableCharacter("Role_1179");
        this.EnableCharacter("Role_1180");
        // All four roles move with 6, and the third argument varies: 1, 1.5, 0.5 and 1.
        this.CharacterMove("Role_1177", "R1177p2", 6, 1f, 1);
        this.CharacterMove("Role_1178", "R1178p2", 6, 1.5f, 1);
        this.CharacterMove("Role_1179", "R1179p2", 6, 0.5f, 1);
        this.CharacterMove("Role_1180", "R1180p2", 6, 1f, 1);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(1f);
        // The camera switch comes after the first Sleep and replaces the second, longer Sleep used
        // in the other two variants.
        this.CameraEnable("Camera_1");
        this.Sleep(1f);
        this.CameraFadeTo(1f, 1f);
        this.Sleep(1f);
        this.BackToExplore();
    }
}
