/// <summary>
/// Runs episode four with only roles 2101 and 2102, both enabled and driven through the Character
/// calls rather than the StoryObject ones. After one move and one turn, the scene is a run of
/// ShowSubtitleMacro lines, followed by the closing fade and the map change.
/// </summary>
public class EggE00004 : M_StoryBase
{
    public EggE00004() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第四集");
        EnableCharacter("Role_2101");
        EnableCharacter("Role_2102");
        CharacterPlayAnimation("Role_2101", 601);
        CharacterPlayAnimation("Role_2102", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        // CharacterMove gets 1 as its last argument and is followed by Sleep(1f), so the turn of
        // 2101 comes only after that interval.
        CharacterMove("Role_2102", "R2102_1", 601, 1f);
        Sleep(1f);
        CharacterRotateToAngle("Role_2101", 180f, 1f);
        ShowSubtitleMacro(2101, "金蛋你回來啦？聽說鴨蛋企業的總裁同意跟我們合作了，這都是你的功勞。");
        ShowSubtitleMacro(2102, "其實也沒什麼，我只是運氣好而已。");
        ShowSubtitleMacro(2101, "自從你爸爸過世後，我一直很擔心公司的情況，現在看來，你爸爸在天之靈也可以安心了。");
        ShowSubtitleMacro(2102, "媽你放心，我一定會好好拓大我們金蛋公司的產業，讓媽你可以享受更好的生活。");
        ShowSubtitleMacro(2101, "唉啊~與其過上好日子，媽更希望你趕緊找個好女蛋，好為我們金蛋家添幾個小雞蛋來給我享享樂，你心中可有喜歡的女蛋？");
        ShowSubtitleMacro(2102, "喜歡的女蛋目前倒是沒有，不過我這幾天常碰到一個很沒禮貌的女蛋。");
        ShowSubtitleMacro(2101, "能讓你記住的可見一定是個特別的女蛋，不如找天帶回來讓媽媽認識認識？");
        ShowSubtitleMacro(2102, "哼！誰會喜歡那種女蛋啊……");
        CharacterRotateToAngle("Role_2102", 77.58321f, 1f);
        Sleep(2f);
        HideSubtitle();
        CameraFadeTo(1f, 2f);
        Sleep(2.5f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
