/// <summary>
/// Runs episode seven with roles 2102 and 2103 as story objects. 2102 plays a one-off animation,
/// 2103 walks in, and the two talk before the shared fade and map change.
/// </summary>
public class EggE00007 : M_StoryBase
{
    public EggE00007() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第七集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        Sleep(1f);
        // The waiting animation 1029 is followed by setting 601 again, so 2102 is back on 601
        // before any dialogue.
        StoryObject_PlayAnimation_Wait_Macro("Role_2102", 1029);
        StoryObject_PlayAnim("Role_2102", 601);
        ShowSubtitleMacro(2102, "好，這個企劃案再一下下就可以完成了！");
        // Speaker 71 matches none of the roles enabled in this scene, unlike the other
        // ShowSubtitleMacro ids here.
        ShowSubtitleMacro(71, "這麼晚了，金蛋公司的總裁居然還在加班。");
        StoryObject_Move_PlayAnim("Role_2103", "R2103_1", 601, 2f);
        Sleep(1f);
        // -353.5069 degrees points the same way as 6.4931 degrees. The value is passed as written.
        StoryObject_RotateTo_Angle("Role_2102", -353.5069f, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2102, "你來幹什麼？");
        ShowSubtitleMacro(2103, "給你送宵夜啊～");
        ShowSubtitleMacro(2103, "喏～雞腿便當。");
        ShowSubtitleMacro(2102, "......");
        ShowSubtitleMacro(2103, "幹嘛？");
        StoryObject_RotateTo_Angle("Role_2102", 180f, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2102, "想不到你還挺貼心的嘛～");
        Sleep(0.5f);
        StoryObject_RotateTo_Point("Role_2103", "R2103_2", 0.5f);
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_2", 601, 1f);
        Sleep(1f);
        ShowSubtitleMacro(2103, "我、我只是怕你撐不住，無法跟你們合作才……");
        ShowSubtitleMacro(2102, "是是是～這便當真好吃。");
        Sleep(0.5f);
        StoryObject_RotateTo_Angle("Role_2103", 180f, 1f);
        Sleep(1.2f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
