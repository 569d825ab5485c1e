/// <summary>
/// Runs episode five: roles 2102, 2103 and 2106 are enabled as story objects. 2103 walks over to
/// 2106, 2102 arrives and watches, then 2103 and 2106 leave together before the fade and the return
/// to the explore map.
/// </summary>
public class EggE00005 : M_StoryBase
{
    public EggE00005() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第五集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        StoryObject_Enable("Role_2106");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);
        StoryObject_PlayAnim("Role_2106", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        // The back-to-back Sleep(1f) and Sleep(2f) give a 3 s pause after the fade-in starts,
        // before 2103 moves.
        Sleep(2f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_1", 601, 1.5f);
        Sleep(1.5f);
        ShowSubtitleMacro(2103, "你這孩子怎麼一個人在這裡？跟雞媽媽走散了嗎？");
        ShowSubtitle(2106, "咕咕咕！");
        Sleep(0.5f);
        StoryObject_Move_PlayAnim_Wait("Role_2102", "R2102_1", 601, 1.5f);
        StoryObject_RotateTo_Angle("Role_2102", -90f, 1f);
        Sleep(0.2f);
        ShowSubtitleMacro(2102, "又是那女的……");
        ShowSubtitleMacro(2103, "好！我帶你去找你媽媽吧！");
        StoryObject_RotateTo_Angle("Role_2106", -90f, 1f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_3", 601, 1.2f);
        // 2106 moves with animation 602 instead of 601. It starts in the same step as 2103's move
        // because neither call is a _Wait variant.
        StoryObject_Move_PlayAnim("Role_2106", "R2106_2", 602, 1.2f);
        Sleep(2.5f);
        ShowSubtitle(2102, "……也不只是一個不禮貌的蛋嘛……");
        Sleep(2f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
