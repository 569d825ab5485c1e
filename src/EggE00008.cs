/// <summary>
/// Runs episode eight with three story-object roles: 2102, 2103 and 2104. 2104 and 2103 talk first,
/// then 2102 enters. From there the scene alternates ShowSubtitleMacro lines with turns and moves
/// of all three roles, and ends with the shared fade, sound stop and return to the explore map.
/// 2104 is turned between fixed angles several times, and after one turn away it comes back to
/// 142.1193.
/// </summary>
public class EggE00008 : M_StoryBase
{
    public EggE00008() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第八集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        StoryObject_Enable("Role_2104");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);
        StoryObject_PlayAnim("Role_2104", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        Sleep(1f);
        ShowSubtitleMacro(2104, "銀蛋你這次做得很好，能跟金蛋公司簽約都是你的功勞，這樣我也放心把公司交給你了。");
        ShowSubtitleMacro(2103, "爸爸你在說什麼啦～我還差得遠呢！");
        ShowSubtitleMacro(2104, "哈哈哈～接下來只要幫你找個如意的男蛋，我就可以安心的退休了。");
        ShowSubtitleMacro(2103, "如意的男蛋……");
        ShowSubtitleMacro(2104, "怎麼？有中意的男蛋嗎？爸爸怎麼不知道。");
        StoryObject_RotateTo_Angle("Role_2103", 180f, 1f);
        Sleep(0.3f);
        ShowSubtitleMacro(2103, "才、才沒有呢！");
        // Speaker 71 is not one of the three enabled roles. The same id is used in episode seven.
        ShowSubtitleMacro(71, "銀蛋爹先生。");
        StoryObject_Move_PlayAnim("Role_2102", "R2102_1", 601, 2.5f);
        Sleep(1.5f);
        StoryObject_RotateTo_Angle("Role_2103", 87.13269f, 1f);
        Sleep(0.2f);
        StoryObject_RotateTo_Angle("Role_2104", 142.1193f, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2104, "原來是金蛋總裁啊！這次可以跟貴公司合作真是莫大的榮幸。");
        ShowSubtitleMacro(2102, "銀蛋爹先生過獎了，我今天來不是為了公事，而是為了一點私事。");
        ShowSubtitleMacro(2104, "什麼事？請直說無妨。");
        ShowSubtitleMacro(2102, "希望你能把銀蛋嫁給我。");
        // This move passes false as its extra argument, as one move each in episodes two and six
        // does.
        StoryObject_Move_PlayAnim("Role_2103", "R2103_1", 601, 1.5f, false);
        ShowSubtitleMacro(2103, "什麼！？");
        ShowSubtitleMacro(2104, "這……");
        StoryObject_RotateTo_Angle("Role_2104", 223.2508f, 1f);
        Sleep(1f);
        StoryObject_RotateTo_Angle("Role_2104", 142.1193f, 1f);
        Sleep(1f);
        StoryObject_RotateTo_Angle("Role_2102", -104.4558f, 1f);
        Sleep(1f);
        // The move starts without waiting, so 2104 can begin turning 0.1 s later.
        // Wait_StoryObject_Move then holds the script until 2102 has reached R2102_2, before the
        // proposal line.
        StoryObject_Move_PlayAnim("Role_2102", "R2102_2", 601, 1f);
        Sleep(0.1f);
        StoryObject_RotateTo_Angle("Role_2104", 206.9254f, 1f);
        Wait_StoryObject_Move("Role_2102", "R2102_2");
        ShowSubtitleMacro(2102, "請嫁給我，我希望一輩子都可以吃到你親手做的雞腿便當。");
        ShowSubtitleMacro(2104, "哈哈哈哈哈～原來你們兩個是這樣的關係，好！好！這段佳緣我這老頭就允了！");
        StoryObject_RotateTo_Angle("Role_2103", 29.22282f, 1f);
        // As in episode seven, the waiting animation 1026 is followed by a reset to 601.
        StoryObject_PlayAnimation_Wait_Macro("Role_2103", 1026);
        StoryObject_PlayAnim("Role_2103", 601);
        ShowSubtitleMacro(2103, "爸爸！");
        ShowSubtitleMacro(2104, "可別說你不願意喔！你這表情可是逃不過爸爸的眼睛的。");
        ShowSubtitleMacro(2103, "人家……");
        StoryObject_RotateTo_Point("Role_2103", "R2103_2", 1f);
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_2", 601, 3.5f);
        Sleep(1f);
        ShowSubtitleMacro(2104, "哈哈哈哈！金蛋啊找一天趕緊成親了吧？");
        Sleep(0.2f);
        StoryObject_RotateTo_Angle("Role_2102", 0f, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2102, "是的，伯父。");
        Sleep(0.5f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
