/*
 * Defines a story scene on M_StoryBase. InitStories hides its setup with a fade at 1 over 0
 * seconds and enables Role_1, Role_5 and Role_706. It then plays 14 subtitle lines between the two
 * fades and adds a two-second sleep after the last line. Finally it fades out and returns to
 * exploration.
 */
using UnityEngine;

public class Q1003_princess : M_StoryBase
{
	protected override void InitStories()
	{
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_5");
		base.EnableCharacter("Role_706");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_5", 1);
		base.CharacterPlayAnimation("Role_706", 1);
		base.CharacterRotateToCharacter("Role_1", "Role_706", 0f);
		// Role_1 is turned toward Role_706, but Role_5 is turned to a fixed 300-degree angle, so
		// Role_5's facing does not depend on where Role_706 stands.
		base.CharacterRotateToAngle("Role_5", 300f, 0f);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		base.ShowSubtitleMacro(706, "（小聲）公子！");
		base.ShowSubtitleMacro(1, "是你啊……怎麼了？");
		base.ShowSubtitleMacro(706, "（小聲）那、那是，我、我沒看錯吧？那、那是王姬嗎！？");
		base.ShowSubtitleMacro(1, "嗯，就是她。");
		base.ShowSubtitleMacro(706, "（小聲）公子您人真是太好了！居然為了我把王姬帶來……嗚嗚……");
		base.ShowSubtitleMacro(1, "（不……沒這回事……）");
		base.ShowSubtitleMacro(706, "（小聲）但是王姬好像……跟我上次看到的不太一樣……");
		base.ShowSubtitleMacro(1, "哪裡不一樣？");
		base.ShowSubtitleMacro(706, "就是……我覺得……上次看到的王姬，好像更為美麗動人。");
		base.ShowSubtitleMacro(1, "……（拜託你小聲點！）");
		base.ShowSubtitleMacro(706, "（小聲）啊，我懂了！這位姑娘一定是長得很像王姬，但又不是真的王姬……說得也是，王姬身分尊貴，怎麼會再來我們這種小地方呢？");
		base.ShowSubtitleMacro(1, "……就當是這樣好了……");
		base.ShowSubtitleMacro(706, "（小聲）沒關係，王姬會永遠在我心中的。");
		base.ShowSubtitleMacro(706, "公子，無論如何，謝謝您讓我做了一場快樂的夢！這些禮物，請務必收下！");
		base.Sleep(2f);
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.BackToExplore();
	}
}
