/*
 * Plays the next scene in the same call-by-call style. With music off, Role_1, Role_3 and Role_4
 * are posed under a fade, Role_238 and Role_239 join partway, and the group exchanges subtitled
 * lines across switches from Camera_1 to Camera_8. Each line is framed by an Up or Up_Queued
 * expression, a Down_Queued expression, the subtitle, and often a Macro call that holds the
 * resting pair. Newcomers reach their marks by a move, a one-second sleep and a teleport to the
 * same points, then a second move with waits. The scene ends by fading out and starting ME41002
 * through PlayStory.
 */
using UnityEngine;

public class ME41004 : M_StoryBase {

	//对话

	
	protected override void InitStories()
	{
		// Uses a different triple from ME41003 (57, 74, 100), and the scene opens with
		// Story_Music_Off rather than starting a track.
		ChangeAmbientLight(74, 97, 130);
		
		// 播放背景音乐
		Story_Music_Off(1, 0f);
		
		// 摄像机Fade In
		CameraFadeTo(1f, 0f);

////////////////////////////////////
		CameraEnable("Camera_1");
		
		// 主角、莉莎、诺兰(骷髅)进场
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		// All three start on the same animation and expression pair.
		CharacterPlayAnimation("Role_1", 8);
		CharacterPlayAnimation("Role_3", 8);
		CharacterPlayAnimation("Role_4", 8);
		Character_PlayExpression_Macro("Role_1", 939, 940);
		Character_PlayExpression_Macro("Role_3", 939, 940);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		Character_TurnHead("Role_1", 1);
		Character_TurnHead("Role_4", 1);
		// Only Role_3 gets the two extra arguments, 0.4f and 6f; Role_1 and Role_4 pass just the
		// value 1.
		Character_TurnHead("Role_3", 1, 0.4f, 6f);
		// The camera move starts before the fade-in, so it is already running when the scene is
		// revealed.
		MoveCamera("Camera_1", "C1p2", 20f);
		
		CameraFadeTo(0f, 1f);
		
		// 主角对话
		Sleep(1f);
		Sleep(2f);
		Character_PlayExpression_Up("Role_1", 939);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 2f);
		// Both commented lines below carry $42098, so this single subtitle id covers the two of
		// them.
		ShowSubtitleMacro(1, 42098);
		//哇啊啊啊啊啊——！ $42098
		//为什么这种时候动不了啊啊！！！！ $42098

		Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
		// Camera_2 is reached by a 1.5f cross-fade rather than a cut, and is then moved toward
		// C2p2.
		CameraCrossFade("Camera_1", "Camera_2", 1.5f);
		MoveCamera("Camera_2", "C2p2", 20f);
		Character_PlayExpression_Up("Role_1", 951);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 2f);
		ShowSubtitleMacro(1, 42099);
		//……我想起来了。自己陷入沉眠的经过。 $42099
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Up("Role_1", 947);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 42100);
		//看何等火大——，诺兰。 $42100
		Character_PlayExpression_Macro("Role_1", 947, 925);
		
		// Role_238 and Role_239 are enabled here, mid-scene, and Camera_3 is switched on with
		// them.
		EnableCharacter("Role_238");
		EnableCharacter("Role_239");
		CharacterPlayAnimation("Role_238", 1);
		CharacterPlayAnimation("Role_239", 194);
		CameraEnable("Camera_3");
		Character_PlayExpression_Macro("Role_238", 942, 944);
		Character_PlayExpression_Macro("Role_239", 942, 944);
		
		// 安洁莉娜拖着慢慢往前走
		ShowSubtitleMacro(238, 42101);
		//……诶…… $42101
		Character_PlayExpression_Up("Role_238", 901);
		Character_PlayExpression_Up("Role_239", 901);
		Character_PlayExpression_Down_Queued("Role_238", 945, 944, 2f);
		ShowSubtitleMacro(238, 42102);
		//……我以为是发生了什么事呢。吵死了。 $42102
		Character_PlayExpression_Macro("Role_238", 942, 944);
		Character_Look_Character("Role_1", "Role_238");
		Character_Look_Character("Role_3", "Role_238");
		Character_PlayExpression_Macro("Role_3", 934, 937);
		Character_Look_Character("Role_4", "Role_238");
		Character_PlayExpression_Macro("Role_4", 934, 937);
		// Both newcomers start a 1.5f move to their second points. The Sleep of 1f below is
		// followed by teleports to those same points, so they end up on R238p2 and R239p2 whether
		// or not the move has finished.
		CharacterMove("Role_238", "R238p2", 5, 1.5f, 1);
		CharacterMove("Role_239", "R239p2", 195, 1.5f, 194);
		
		Sleep(1f);
		CharacterTeleport("Role_238", "R238p2");
		CharacterTeleport("Role_239", "R239p2");
		// The other three are teleported to their own second points in the same step, then given
		// TurnHead 0 and animation 1.
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		// This second leg toward the p3 points takes 1f, and the look calls below are issued while
		// the two are still moving.
		CharacterMove("Role_238", "R238p3", 5, 1f, 1);
		CharacterMove("Role_239", "R239p3", 195, 1f, 194);
		
		// 安洁莉娜靠近到主角诺兰身旁
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_238", "Role_1");
		Character_Look_Character("Role_1", "Role_238");
		Character_Look_Character("Role_3", "Role_238");
		Character_Look_Character("Role_4", "Role_238");
		CameraEnable("Camera_4");
		CameraStartToLookAtPoint("Camera_4", "C4T1");
		// Each newcomer is rotated to face Role_1 only after its own wait returns, with Role_238
		// first.
		WaitCharacterMove("Role_238", "R238p3");
		CharacterRotateToCharacter("Role_238", "Role_1", 0f);
		WaitCharacterMove("Role_239", "R239p3");
		CharacterRotateToCharacter("Role_239", "Role_1", 0f);
		
		MoveCamera("Camera_4", "C4p2", 20f);
		
		// Up_Queued takes two values. The second, 918, is the one kept by the Macro call after the
		// line, together with 904 from the Down_Queued pair.
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42103);
		//安洁莉娜已经苏醒了。 $42103
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_238", 52, 53);
		// Role_239 gets the same animation and Up calls as Role_238 but no subtitle, so it mirrors
		// the speaker.
		Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		Character_PlayExpression_Up("Role_238", 901);
		Character_PlayExpression_Up("Role_239", 901);
		Character_PlayExpression_Down_Queued("Role_238", 905, 904, 2f);
		ShowSubtitleMacro(238, 42104);
		//啊嗯。 $42104
		Character_PlayAnimation_Queued_Macro("Role_238", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		Character_PlayExpression_Up("Role_238", 909);
		Character_PlayExpression_Down_Queued("Role_238", 905, 904, 2f);
		ShowSubtitleMacro(238, 42105);
		//已经结束了…… $42105
		Character_PlayExpression_Macro("Role_238", 909, 904);
		Character_PlayExpression_Macro("Role_239", 909, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 42106);
		//嘛，这样正好。 $42106
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 42107);
		//诺兰、傻……是“的噩梦”？ $42107
		Character_PlayExpression_Macro("Role_1", 918, 925);
		Character_PlayExpression_Macro("Role_239", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_238", 56, 1);
		Character_PlayExpression_Up("Role_238", 934);
		Character_PlayExpression_Down_Queued("Role_238", 938, 937, 2f);
		ShowSubtitleMacro(238, 42108);
		//真是有劳了——。 $42108
		Character_PlayExpression_Macro("Role_238", 934, 937);
		
		// Up_Queued is issued for three roles before Role_1 speaks, each with a 3f argument.
		Character_PlayExpression_Up_Queued("Role_3", 942, 936, 3f);
		Character_PlayExpression_Up_Queued("Role_4", 942, 936, 3f);
		Character_PlayExpression_Up_Queued("Role_1", 942, 918, 3f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
		ShowSubtitleMacro(1, 42109);
		//不需道谢。 $42109
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_PlayExpression_Down_Queued("Role_238", 938, 937, 3f);
		ShowSubtitleMacro(238, 42110);
		//……希望今天往后噩梦不要再来了。 $42110
		Character_PlayExpression_Macro("Role_238", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 2f);
		ShowSubtitleMacro(1, 42111);
		//真——嚣张啊…… $42111
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_Look_Character("Role_3", "Role_1");
		
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 20f);
		
		Character_PlayAnimation_Queued_Macro("Role_238", 91, 92);
		Character_PlayExpression_Up("Role_238", 942);
		Character_PlayExpression_Down_Queued("Role_238", 945, 944, 1f);
		ShowSubtitleMacro(238, 42112);
		//看上去心跳得厉害，没关系吗？ $42112
		Character_Look_Character("Role_3", "Role_238");
		Character_PlayAnimation_Queued_Macro("Role_238", 93, 1);
		Character_PlayExpression_Up("Role_238", 934);
		Character_PlayExpression_Down_Queued("Role_238", 938, 937, 3f);
		ShowSubtitleMacro(238, 42113);
		//已经来不及了吧。 $42113
		Character_PlayExpression_Macro("Role_238", 934, 937);
		Character_PlayExpression_Macro("Role_239", 934, 937);
		Character_PlayExpression_Macro("Role_3", 942, 944);
		Character_PlayExpression_Macro("Role_4", 942, 944);
		
		// 再打一次响指，切一下镜头
		CameraEnable("Camera_6");
		// Camera_6 moves with 1f, while every other MoveCamera call in this scene uses 20f, which
		// gives the quick cut described in the comment above.
		MoveCamera("Camera_6", "C6p2", 1f);
		Character_PlayAnimation_Queued_Macro("Role_3", 7, 8);
		Character_PlayAnimation_Queued_Macro("Role_1", 7, 8);
		Character_PlayAnimation_Queued_Macro("Role_4", 7, 8);
		Character_PlayExpression_Up("Role_1", 939);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 0.5f);
		ShowSubtitleMacro(1, 42114);
		//嘎啊啊啊啊啊啊！ $42114
		Character_PlayExpression_Macro("Role_3", 936, 937);
		Character_PlayExpression_Macro("Role_4", 936, 937);
		Character_PlayAnimation_Queued_Macro("Role_1", 9, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 9, 1);
		// Role_4 returns to animation 2 while the other two return to 1, as in the earlier calls
		// with 9.
		Character_PlayAnimation_Queued_Macro("Role_4", 9, 2);
		Character_PlayExpression_Down_Queued("Role_1", 941, 940, 2f);
		ShowSubtitleMacro(1, 42115);
		//疼疼疼疼疼痛！！ $42115
		Character_PlayExpression_Macro("Role_1", 939, 940);
		Character_TurnHead("Role_238", 0);
		
		// Each of the later camera switches enables a new camera and starts its move before the
		// next line.
		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 20f);
		
		Character_PlayExpression_Up("Role_238", 936);
		Character_PlayAnimation_Queued_Macro("Role_238", 56, 1);
		Character_PlayExpression_Down_Queued("Role_238", 938, 937, 2f);
		ShowSubtitleMacro(238, 42116);
		//……真不想让你死啊。 $42116
		Character_PlayExpression_Down_Queued("Role_238", 938, 937, 3f);
		ShowSubtitleMacro(238, 42117);
		//……不至于——。 $42117
		Character_PlayExpression_Macro("Role_3", 936, 937);
		Character_PlayExpression_Macro("Role_4", 934, 937);
		Character_PlayAnimation_Queued_Macro("Role_238", 56, 1);
		Character_PlayExpression_Up("Role_238", 924);
		Character_PlayExpression_Down_Queued("Role_238", 926, 925, 2f);
		ShowSubtitleMacro(238, 42118);
		//“噩梦的他人介入”、这东西怎么回事啊。 $42118
		Character_PlayExpression_Macro("Role_239", 924, 925);
		Character_PlayExpression_Down_Queued("Role_238", 926, 925, 2f);
		ShowSubtitleMacro(238, 42119);
		//他人、会他人地干扰人家睡觉吗。 $42119
		Character_PlayExpression_Macro("Role_238", 924, 925);
		Character_PlayExpression_Macro("Role_3", 936, 940);
		Character_PlayExpression_Macro("Role_4", 939, 940);
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_238", "Role_1");
		
		CameraEnable("Camera_8");
		// Camera_8 is aimed at C8T1 before it moves, the same order used for Camera_4 and
		// Camera_5.
		CameraStartToLookAtPoint("Camera_8", "C8T1");
		MoveCamera("Camera_8", "C8p2", 20f);
		
		Character_Look_Character("Role_3", "Role_1");
		Character_PlayExpression_Up("Role_1", 924);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 42120);
		//“噩梦”时，他人进去而觉醒的。 $42120
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 42121);
		//这次的例子里是被拉醒的。 $42121
		Character_PlayExpression_Macro("Role_1", 924, 925);
		Character_Look_Character("Role_4", "Role_1");
		Character_PlayExpression_Down_Queued("Role_3", 941, 940, 0.5f);
		ShowSubtitleMacro(3, 42122);
		//刚才的惨叫没准儿已经传入现实了。 $42122
		Character_PlayExpression_Macro("Role_3", 936, 940);
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 1f);
		ShowSubtitleMacro(1, 42123);
		//……啊ha。 $42123
		Character_PlayExpression_Macro("Role_1", 924, 925);
		
		// This is the same fade and one-second sleep ending as ME41003, but here it leads into
		// PlayStory, which names the next scene by the string ME41002 instead of changing maps.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		
		// Play next story
		PlayStory(19001, "ME41002");
	}
}
