/*
 * Plays a scripted scene as one ordered list of calls inherited from M_StoryBase. Light and music
 * are set first, and Role_1, Role_3 and Role_239 are enabled and posed while the screen is faded.
 * Role_239 then walks in and the three trade subtitled lines. Each line follows a rhythm of
 * expression calls, then a subtitle, then a Macro call that holds a resting expression, with
 * camera switches between lines. The scene ends by fading out and switching to an exploration map
 * rather than chaining another story.
 */
using UnityEngine;

public class ME41003 : M_StoryBase {

	//对话


	protected override void InitStories()
	{
		// Each scene here passes its own triple; ME41004 uses 74, 97, 130 instead.
		ChangeAmbientLight(57, 74, 100);
		
		// 播放背景音乐
		Story_Music(3, 3, 2, 0, 0f, 1f);
		
		// 摄像机Fade In
		CameraFadeTo(1f, 0f);

////////////////////////////////////
		CameraEnable("Camera_1");
		
		// 主角、诺兰(骷髅)进场
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		CharacterPlayAnimation("Role_1", 467);
		CharacterPlayAnimation("Role_3", 229);
		Character_PlayExpression_Macro("Role_1", 951, 937);
		Character_PlayExpression_Macro("Role_3", 935, 937);

		// Role_239 is enabled after the others and starts its move to R239p2 while still faded;
		// the final 194 repeats the value just given to CharacterPlayAnimation for it.
		EnableCharacter("Role_239");
		CharacterPlayAnimation("Role_239", 194);
		CharacterMove("Role_239", "R239p2", 195, 0.5f, 194);
		
		// This fade uses the opposite arguments of the opening CameraFadeTo(1f, 0f), so all the
		// staging above comes before it.
		CameraFadeTo(0f, 1f);
		
		// 安柏从上壁阶梯走下来
		Sleep(1f);
		// The look and expression calls come after this wait, so Role_239 turns toward Role_1 once
		// it is at R239p2.
		WaitCharacterMove("Role_239", "R239p2");
		Character_Look_Character("Role_239", "Role_1");
		Character_PlayExpression_Up("Role_239", 942);
		Character_PlayExpression_Down_Queued("Role_239", 945, 944, 2f);
		// The first argument matches the Role_N whose expression was just queued (239 here), and
		// the second is the id after the $ in the comment below.
		ShowSubtitleMacro(239, 42085);
		//……总算是醒了…… $42085

		Character_PlayExpression_Macro("Role_1", 942, 904);
		Character_PlayExpression_Macro("Role_3", 942, 904);
		Character_Look_Character("Role_1", "Role_239");
		Character_Look_Character("Role_3", "Role_239");
		Character_PlayAnimation_Queued_Macro("Role_3", 230, 20);
		Character_PlayExpression_Up("Role_239", 911);
		Character_PlayExpression_Down_Queued("Role_239", 914, 913, 1f);
		ShowSubtitleMacro(239, 42086);
		//怎么感觉刚才有人一直在吵我…… $42086

		Character_PlayExpression_Macro("Role_239", 911, 913);
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_TurnHead("Role_3", 0);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		// Role_1 and Role_3 are teleported, not walked, to their second points while Role_239
		// starts its next move, and Camera_2 is enabled right after.
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterMove("Role_239", "R239p3", 195, 0.5f, 194);
		
		CameraEnable("Camera_2");
		
		// 安柏独白
		WaitCharacterMove("Role_239", "R239p3");
		// Issued after the wait, so the turn to 165 applies once Role_239 stands at R239p3.
		CharacterRotateToAngle("Role_239", 165f, 0f);
		Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		Character_PlayExpression_Up("Role_239", 936);
		Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3f);
		ShowSubtitleMacro(239, 42087);
		//啊，刚才弄出的动静不是做梦啊——？ $42087
		Character_PlayExpression_Macro("Role_1", 936, 944);
		Character_PlayExpression_Macro("Role_3", 936, 904);

		Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3f);
		ShowSubtitleMacro(239, 42088);
		//这下子、根本想象不到！在开玩笑——！ $42088
		Character_PlayExpression_Macro("Role_239", 936, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		Character_PlayExpression_Macro("Role_3", 942, 944);
		Character_PlayExpression_Up("Role_1", 942);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 0.5f);
		ShowSubtitleMacro(1, 42089);
		//比起这些、你、是我定下契约的人类吧？ $42089
		Character_PlayExpression_Macro("Role_1", 942, 942);
		Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		Character_PlayExpression_Macro("Role_3", 936, 904);
		Character_PlayAnimation_Queued_Macro("Role_239", 56, 194);
		Character_PlayExpression_Down_Queued("Role_239", 905, 904, 3f);
		ShowSubtitleMacro(239, 42090);
		//……嗯、确实…… $42090
		Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Up("Role_239", 901);
		Character_PlayExpression_Down_Queued("Role_239", 905, 904, 2f);
		ShowSubtitleMacro(239, 42091);
		//唔……糊里糊涂、脑子乱糟糟的……我这是……怎么了…… $42091
		Character_PlayExpression_Macro("Role_239", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 58, 1);
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 42092);
		//契约者，你对我使了什么花招？ $42092
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 42093);
		//快点解释清楚！ $42093
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Down_Queued("Role_3", 941, 940, 2f);
		ShowSubtitleMacro(3, 42094);
		//不，是你自作主张，擅自潜入安柏的梦境…… $42094
		Character_PlayExpression_Macro("Role_3", 936, 940);
		Character_Look_Character("Role_1", "Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		Character_PlayExpression_Up("Role_1", 918);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 2f);
		ShowSubtitleMacro(1, 42095);
		//这么说——是过于担心安柏的做法吗？ $42095
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_Look_Character("Role_1", "Role_239");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up("Role_1", 901);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
		ShowSubtitleMacro(1, 42096);
		//安柏你也太忘形了…… $42096


		Character_Look_Character("Role_3", "Role_239");
		Character_PlayExpression_Macro("Role_1", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		Character_PlayExpression_Down_Queued("Role_239", 905, 904, 0.5f);
		ShowSubtitleMacro(239, 42097);
		//请、请不要生气…… $42097
		Character_PlayExpression_Macro("Role_239", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);

		// The Sleep of 1f below matches this fade's second argument, so the map change is reached
		// after that interval.
		CameraFadeTo(1f, 1f);
		Sleep(1f);

		// Ends the scene by switching to exploration with fixed values, unlike ME41004, which
		// chains another story through PlayStory.
		ChangeMapToExplore(1000, 574, 18.7f, 607f, 267f);
	}
}
