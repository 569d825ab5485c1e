/*
 * Defines a story scene on M_StoryBase. InitStories issues its steps in order: setup with the fade
 * at 1 over 0 seconds, Role_1 and Role_2 turned toward Role_711, a fade to 0 over one second, and
 * ten subtitle lines. It ends with a fade back to 1 and a return to exploration.
 */
using UnityEngine;

public class Q1001_idian : M_StoryBase
{
	protected override void InitStories()
	{
		base.CameraFadeTo(1f, 0f);
		base.CameraEnable("Camera_1");
		base.EnableCharacter("Role_1");
		base.EnableCharacter("Role_2");
		base.EnableCharacter("Role_711");
		base.CharacterPlayAnimation("Role_1", 1);
		base.CharacterPlayAnimation("Role_2", 1);
		base.CharacterPlayAnimation("Role_711", 1);
		base.CharacterRotateToCharacter("Role_1", "Role_711", 0f);
		base.CharacterRotateToCharacter("Role_2", "Role_711", 0f);
		base.CameraFadeTo(0f, 1f);
		base.Sleep(1f);
		// The subtitle speaker ids 1, 2 and 711 match the numbers in the enabled Role_ names.
		base.ShowSubtitleMacro(1, "本公子又不是三姑六婆，哪來什麼軼聞。");
		base.ShowSubtitleMacro(2, "這奴隸真有趣，就讓我來說吧！");
		base.ShowSubtitleMacro(711, "這位公子看似不像我們奄國人，敢問公子是從哪來的呢？");
		base.ShowSubtitleMacro(2, "我是從西方的身毒國來的。");
		base.ShowSubtitleMacro(711, "身毒國？那是什麼地方？");
		base.ShowSubtitleMacro(2, "身毒國是西方的大國之一，有來自各地不同的民族，文化非常發達。我們的食物更可以稱為西方第一，好吃的米飯、香嫩的雞肉……");
		base.ShowSubtitleMacro(711, "公子啊……您說得我肚子都餓了……我等等就去跟大娘蹭個飯吃，祝兩位公子旅途平安。");
		base.ShowSubtitleMacro(1, "你怎麼盡同他說吃的啊？");
		base.ShowSubtitleMacro(2, "呵～通常這是人們最關心的事！改天有機會我也弄給你嚐嚐。");
		base.ShowSubtitleMacro(711, "對了，上次周人遺落下這些東西，反正我也用不到，就送給兩位公子吧！");
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.BackToExplore();
	}
}
