/// <summary>
/// Plays one cutscene as a single InitStories override of M_StoryBase: a straight run of base-class
/// calls with no branches, so the call order is the timeline. It sets light and music, then enables
/// and poses Role_1, Role_3, Role_4, Role_56 and the scene object Role_6 between CameraFadeTo(1, 0)
/// and CameraFadeTo(0, 1). After that it runs the dialogue. Each spoken line is a queued expression
/// for the speaker followed by ShowSubtitleMacro, whose first argument is the speaker's Role_
/// suffix and whose second is the line id; the ids here run 34117 to 34124 in order. It ends with a
/// fade, a pause and PlayStory naming ME31003, the class that carries the scene on.
/// </summary>
public class ME31002 : M_StoryBase {

	protected override void InitStories() {
		ChangeAmbientLight(68, 89, 120);//修改默认环境光
		Story_Music(265, 265, 2, 0, 0, 1);//背景音乐


		CameraFadeTo(1, 0);//摄像机淡入淡出设置
		
		CameraEnable("Camera_1");//摄像机活动

		EnableCharacter("Role_1");//角色开启

		EnableCharacter("Role_3");//角色开启

		EnableCharacter("Role_4");//角色开启

		StoryObject_Enable("Role_6");//开启场景物体

		EnableCharacter("Role_56");//角色开启

		CharacterPlayAnimation("Role_1",1);//角色动作

		CharacterPlayAnimation("Role_3",2);//角色动作

		CharacterPlayAnimation("Role_4",14);//角色动作

		StoryObject_PlayAnim("Role_6",1);//场景物体播放动作

		CharacterPlayAnimation("Role_56",1);//角色动作

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_3",936,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_4",936,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		CharacterRotateToCharacter("Role_1","Role_56",0); //角色转向角色

		CharacterRotateToCharacter("Role_3","Role_56",0); //角色转向角色

		CharacterRotateToCharacter("Role_4","Role_56",0); //角色转向角色

		// Role_6 is driven only through StoryObject_ calls, never the Character_ ones used for the
		// other roles, so any new step for it must use the StoryObject_ form.
		StoryObject_RotateTo_Character("Role_6","Role_56",0); //场景物体转向角色

		Character_Look_Character("Role_56","Role_1");

		Character_Look_Character("Role_1","Role_56");

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		StoryObject_Look_Character("Role_6","Role_56");

		MoveCamera("Camera_1","C1p2",15);//移动摄影机到指定路径点



		CameraFadeTo(0,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		Character_PlayAnimation_Queued_Macro("Role_56",56,3);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34117);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34118);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		// Just before Role_1 speaks, Role_3, Role_4 and Role_6 turn their gaze to Role_1, and
		// afterwards they turn back to Role_56. Each change of speaker in this script repeats that
		// shape.
		Character_Look_Character("Role_3","Role_1");

		Character_Look_Character("Role_4","Role_1");

		StoryObject_Look_Character("Role_6","Role_1");

		Character_PlayExpression_Down_Queued("Role_1",905, 904, 1);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1,34119);//对话显示

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		CameraEnable("Camera_2");//摄像机活动

		StoryObject_Look_Character("Role_6","Role_56");

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		// The Up call with 901 opens a block that closes with Character_PlayExpression_Macro on
		// 901 again. The block clears that value first and restores it at the end.
		Character_PlayExpression_Up("Role_56",901);//取消角色表情

		Character_PlayExpression_Down_Queued("Role_56",955, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		Sleep(1);//暂停

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34120);//对话显示

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34121);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		Character_PlayAnimation_Queued_Macro("Role_56",10,11);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34122);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		CameraEnable("Camera_3");//摄像机活动

		StoryObject_Look_Character("Role_6","Role_1");

		Character_Look_Character("Role_3","Role_1");

		Character_Look_Character("Role_4","Role_1");

		Character_PlayAnimation_Queued_Macro("Role_1",56,1);

		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(1,34123);//对话显示

		Character_PlayExpression_Macro("Role_1",901,904);//播放角色表情(自动取消结束了的表情)

		StoryObject_Look_Character("Role_6","Role_56");

		Character_Look_Character("Role_3","Role_56");

		Character_Look_Character("Role_4","Role_56");

		Character_PlayAnimation_Queued_Macro("Role_56",12,3);

		Character_PlayExpression_Down_Queued("Role_56",905, 904, 3);//(展开)播放角色表情(过了时间自动取消)，队列实行,当前动作结束后播放

		ShowSubtitleMacro(56,34124);//对话显示

		Character_PlayExpression_Macro("Role_56",901,904);//播放角色表情(自动取消结束了的表情)

		// CameraFadeTo(1, 1) and Sleep(1) close the scene in the same order ME31003 uses at its
		// end. PlayStory comes last, so no step of this script follows the hand-off.
		CameraFadeTo(1,1);//摄像机淡入淡出设置

		Sleep(1);//暂停

		PlayStory(12001,"ME31003");
	}

}
