/// <summary>
/// Runs episode two as one fixed sequence of inherited M_StoryBase calls: two title cards, a
/// walk-on for roles 2102 and 2103, a collision beat, an argument, then a fade back to the explore
/// map. Timing comes only from the order of the calls and the Sleep values placed between them.
/// </summary>
public class EggE00002 : M_StoryBase
{
    public EggE00002() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        // The zero-duration fade to 1 comes before any role is enabled or posed, and the fade back
        // to 0 comes only after both roles have animation 601 set.
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第二集");
        ShowFullScreenSubtitleMacro("十年後");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        StoryObject_Move_PlayAnim("Role_2102", "R2102_2", 601, 4.3f);
        Sleep(0.3f);
        ShowSubtitle(2102, "糟糕，再不快一點，簽約就要趕不上了！");
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_1", 601, 3.8f);
        Sleep(1f);
        HideSubtitle();
        Sleep(0.1f);

        // Animations 1028 and 1027 are set back to 601 right after the two full-screen lines,
        // before the view fades back in.
        StoryObject_PlayAnim("Role_2102", 1028);
        StoryObject_PlayAnim("Role_2103", 1027);
        CameraFadeTo(1f, 0.3f);
        ShowFullScreenSubtitleMacro("啊！！", 2, 2);
        ShowFullScreenSubtitleMacro("誰啊？！", 2, 2);
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);

        CameraFadeTo(0f, 1f);
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2102", "R2102_1", 601, 2.5f, false);
        ShowSubtitleMacro(2102, "你會不會走路啊！老子一秒鐘幾百萬上下的，你賠得起嗎？");
        ShowSubtitleMacro(2103, "不會走路的蛋是你吧！明明是我這邊的蛋先走！");
        ShowSubtitleMacro(2102, "你！你好大的膽子！不知道我是什麼蛋嗎？");
        ShowSubtitleMacro(2103, "我才不管你是什麼蛋咧！撞到人就要給我道歉！");
        ShowSubtitleMacro(2102, "開什麼玩笑？我憑什麼要跟你這種蛋道歉？哼！老子趕時間這次就先放過你，別再讓我瞧見你這顆蛋！");
        StoryObject_Move_PlayAnim("Role_2102", "R2102_3", 601, 3.5f);
        StoryObject_RotateTo_Point("Role_2103", "R2103_2", 1.2f);
        Sleep(0.3f);
        ShowSubtitleMacro(2103, "！你別走啊！");
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        // The 1 matches the second argument of the earlier Scene_Sound(257, 1, 0.5f). Every
        // episode here closes with this same sound-off and the same ChangeMapToExplore arguments.
        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
