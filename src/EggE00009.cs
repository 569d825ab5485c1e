/// <summary>
/// Runs episode nine: roles 2102 and 2103 are story objects, while 2101 is enabled as a character.
/// For that reason 2101 is moved with CharacterMove and WaitCharacterMove and turned with
/// CharacterRotateToAngle. The two story-object roles enter, and 2101 approaches and then backs
/// off. The dialogue ends with 2102 and 2103 leaving through R2102_0 and R2103_0, and 2101 follows
/// to R2101_1 for a last line before the shared fade and map change.
/// </summary>
public class EggE00009 : M_StoryBase
{
    public EggE00009() {}

    protected override void InitStories()
    {
        Map_Music_Off(0.5f);
        CameraFadeTo(1f, 0f);
        CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第九集");
        StoryObject_Enable("Role_2102");
        StoryObject_Enable("Role_2103");
        EnableCharacter("Role_2101");
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_PlayAnim("Role_2103", 601);
        CharacterPlayAnimation("Role_2101", 601);

        CameraFadeTo(0f, 1f);
        Scene_Sound(257, 1, 0.5f);
        Sleep(1f);
        Sleep(1f);
        ShowSubtitleMacro(2103, "媽，我們回來了！");
        CharacterRotateToAngle("Role_2101", 180f, 2f);
        Sleep(1f);
        ShowSubtitleMacro(2101, "回來了啊？快，快進來吧！");
        // 2102's move does not wait but 2103's does, so both start together and the next line
        // waits only on 2103 reaching R2103_1.
        StoryObject_Move_PlayAnim("Role_2102", "R2102_1", 601, 2f);
        StoryObject_Move_PlayAnim_Wait("Role_2103", "R2103_1", 601, 2f);
        ShowSubtitleMacro(2102, "媽，她就是我跟你提過的那位女蛋。");
        CharacterRotateToAngle("Role_2101", 166.669f, 1f);
        // Each CharacterMove here is paired with a WaitCharacterMove on the same point, the
        // character-side counterpart of the waiting story-object move.
        CharacterMove("Role_2101", "R2101_1", 601, 1f);
        WaitCharacterMove("Role_2101", "R2101_1");
        Sleep(0.5f);
        ShowSubtitleMacro(2101, "唉啊～好漂亮的女……！");
        Sleep(0.5f);
        ShowSubtitleMacro(2101, "這蛋紋……");
        Sleep(0.5f);
        CharacterMove("Role_2101", "R2101_2", 601, 1.5f);
        WaitCharacterMove("Role_2101", "R2101_2");
        ShowSubtitleMacro(2101, "金蛋，這門婚姻我絕對不允許。");
        StoryObject_PlayAnimation_Wait_Macro("Role_2102", 1029);
        StoryObject_PlayAnim("Role_2102", 601);
        StoryObject_Move_PlayAnim("Role_2102", "R2102_2", 601, 1.5f);
        Sleep(0.5f);
        ShowSubtitleMacro(2102, "媽媽！？你在說什麼？");
        CharacterRotateToAngle("Role_2101", -166f, 1.5f);
        Sleep(1f);
        ShowSubtitleMacro(2101, "不管怎麼樣，我是不會答應的，以後也不准再讓她踏進我們金蛋家一步。");
        StoryObject_Move_PlayAnim("Role_2103", "R2103_2", 601, 1f);
        Sleep(0.5f);
        ShowSubtitleMacro(2103, "請、請問，是有什麼誤會嗎？");
        CharacterRotateToAngle("Role_2101", 170f, 1f);
        Sleep(0.2f);
        ShowSubtitleMacro(2101, "哼！誤會？沒有什麼誤會，你自己回去問問你爸，當年他做了什麼！");
        ShowSubtitleMacro(2102, "媽媽！不管你說什麼，我都決定是她了！我們下個月會如期結婚的！");
        ShowSubtitleMacro(2101, "你！你這不孝子！你要是真敢娶這女蛋，我就不認你是我們金蛋家的繼承蛋！");
        ShowSubtitleMacro(2102, "那也沒關係，銀蛋我們走。");
        ShowSubtitle(2103, "但、但是……");
        StoryObject_RotateTo_Angle("Role_2103", -62f, 1f);
        Sleep(1f);
        ShowSubtitleMacro(2102, "沒有但是，走了！");
        StoryObject_RotateTo_Angle("Role_2102", 180f, 1.5f);
        Sleep(0.5f);
        StoryObject_Move_PlayAnim("Role_2102", "R2102_0", 601, 3f);
        Sleep(0.3f);
        // StoryObject_RotateTo_Character turns the story object 2103 toward the character 2101. It
        // is the only call in these episodes that links the two kinds of role.
        StoryObject_RotateTo_Character("Role_2103", "Role_2101", 1f);
        Sleep(2f);
        StoryObject_RotateTo_Angle("Role_2103", 180f, 1f);
        Sleep(1f);
        StoryObject_Move_PlayAnim("Role_2103", "R2103_0", 601, 3f);
        Sleep(1.2f);
        CharacterMove("Role_2101", "R2101_1", 601, 1.5f);
        WaitCharacterMove("Role_2101", "R2101_1");
        ShowSubtitleMacro(2101, "你！你走了就不要給我回來！");
        Sleep(0.5f);
        HideSubtitle();
        CameraFadeTo(1f, 2.5f);
        Sleep(3f);

        Scene_Sound_Off(1);
        ChangeMapToExplore(1000, 334.84f, 19.1f, 655.89f, 180f);
    }
}
