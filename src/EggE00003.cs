/// <summary>
/// Runs episode three as a fixed call sequence: a shop setup with roles 2102, 2103 and 2105,
/// dialogue at the counter, then a fade and a return to the explore map at the shared coordinates.
/// Role 2105 is enabled and animated through the Character calls, while 2102 and 2103 go through
/// the StoryObject calls, and each role stays with the family it was enabled by.
/// </summary>
public class EggE00003 : M_StoryBase
{
    public EggE00003() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第三集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        EnableCharacter("Role_2105");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);
        CharacterPlayAnimation("Role_2105", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        // The _Wait move holds the next line until 2102 reaches R2102_1. The plain move further
        // down is instead paired with an explicit Sleep(1.8f).
        StoryObject_Move_PlayAnim_Wait("Role_2102", "R2102_1", 601, 1.5f);
        ShowSubtitleMacro(2102, "老闆給我這個。");
        ShowSubtitleMacro(2105, "好的！請稍等我幫你包起來。");
        StoryObject_Move_PlayAnim_Wait("Role_2103", "R2103_1", 601, 1.5f);
        ShowSubtitleMacro(2103, "老闆這個我要了！");
        ShowSubtitleMacro(2105, "不好意思，這個已經……");
        StoryObject_RotateTo_Angle("Role_2102", 90f, 1f);
        ShowSubtitleMacro(2102, "又是你！");
        StoryObject_RotateTo_Angle("Role_2103", 270f, 1f);
        ShowSubtitleMacro(2103, "你！");
        ShowSubtitleMacro(2102, "我不是叫你別再出現在我面前了嗎？");
        ShowSubtitleMacro(2103, "這路又不是你家開的，你管我！");
        ShowSubtitleMacro(2102, "這麼沒氣質的蛋女鐵定沒有蛋會要你。");
        ShowSubtitleMacro(2103, "哼！不用你多管閒事！我也不會喜歡你這種惡霸蛋！");
        Sleep(0.3f);
        ShowSubtitleMacro(2102, "哼！");
        StoryObject_Move_PlayAnim("Role_2102", "R2102_2", 601, 2f);
        Sleep(1.8f);
        ShowSubtitleMacro(2103, "哼！");
        StoryObject_Move_PlayAnim("Role_2103", "R2103_2", 601, 2f);
        Sleep(2f);
        ShowSubtitleMacro(2105, "那個……兩位，這東西沒人要買嗎……？");
        Sleep(1f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
