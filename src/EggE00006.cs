/// <summary>
/// Runs episode six as a meeting between roles 2102 and 2103, both driven as story objects. 2103
/// turns through several angles while waiting, and 2102 arrives with a waiting move. The two then
/// trade lines while repositioning between points R2102_1 to R2102_3 and R2103_1 to R2103_4. The
/// scene closes with the shared fade, sound stop and map change.
/// </summary>
public class EggE00006 : M_StoryBase
{
    public EggE00006() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第六集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        Sleep(1f);
        ShowSubtitleMacro(2103, "對方是我們重要的合作對象，可千萬不能搞砸了。");
        // Each 0.7 s turn is followed by a 1.2 s sleep, so one turn has its full time before the
        // next begins. The third turn, to 180, gets 1 s and only a 0.5 s sleep.
        StoryObject_RotateTo_Angle("Role_2103", 258.0478f, 0.7f);
        Sleep(1.2f);
        StoryObject_RotateTo_Angle("Role_2103", 113.2026f, 0.7f);
        Sleep(1.2f);
        StoryObject_RotateTo_Angle("Role_2103", 180f, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2103, "不過話說回來……怎麼還沒到呢？");
        StoryObject_Move_PlayAnim_Wait("Role_2102", "R2102_1", 601, 2.5f);
        ShowSubtitleMacro(2102, "蛋小姐不好意思讓您久等了，我是金蛋公司的總裁金蛋。");
        ShowSubtitleMacro(2103, "不會，我也才剛到……");
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_1", 601, 2f, false);
        Sleep(0.2f);
        ShowSubtitleMacro(2103, "怎麼是你！？");
        ShowSubtitleMacro(2102, "你！難道你就是銀蛋公司的千金？");
        StoryObject_Move_PlayAnim("Role_2103", "R2103_2", 601, 2f);
        Sleep(0.3f);
        ShowSubtitleMacro(2103, "是我又怎樣？");
        ShowSubtitleMacro(2102, "不好意思，請您轉告銀蛋公司的總裁，這筆生意我們不做了，我金蛋公司怎能跟一個連禮貌都不懂的千金談生意。");
        StoryObject_RotateTo_Angle("Role_2102", 180f, 1f);
        Sleep(0.5f);
        StoryObject_Move_PlayAnim_Wait("Role_2102", "R2102_2", 601, 2.5f);
        Sleep(0.2f);
        ShowSubtitleMacro(2103, "等一下，還沒見識過我的工作能力就下這種判斷，也未免有失風範，金蛋公司總裁。");
        StoryObject_RotateTo_Angle("Role_2102", 0f, 1f);
        ShowSubtitleMacro(2102, "你想怎麼樣？");
        StoryObject_Move_PlayAnim("Role_2103", "R2103_3", 601, 2f);
        Sleep(0.5f);
        ShowSubtitleMacro(2103, "只要你給我三週的時間，我包準讓你滿意，到時候你再決定要不要與我銀蛋公司簽約。");
        Sleep(0.5f);
        ShowSubtitleMacro(2102, "好，就給你三週，到時可別讓我失望。");
        StoryObject_RotateTo_Angle("Role_2102", 180f, 0.5f);
        Sleep(0.5f);
        // 2102 starts leaving 1.5 s before 2103 starts. Each 2.7 s move is only partly covered by
        // the 1.5 s sleeps before the fade begins.
        StoryObject_Move_PlayAnim("Role_2102", "R2102_3", 601, 2.7f);
        Sleep(1.5f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_4", 601, 2.7f);
        Sleep(1.5f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
