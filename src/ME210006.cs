/// <summary>
/// Plays one fixed cutscene by overriding InitStories with a straight list of calls inherited from
/// M_StoryBase, with no branches. Setup runs under a fade, then the scene moves through a series of
/// shots. Each shot enables or cross-fades to a camera and moves it to a marker, while character
/// expressions, head turns, animations and teleports are interleaved with subtitle lines. Only
/// Sleep, WaitCharacterMove, CharacterMoveAndWait and BackWaitAnyKey hold the order against time or
/// input. The scene ends by fading out and passing 9001 and "ME210007" to PlayStory, the name of
/// the next class.
/// </summary>
public class ME210006:M_StoryBase
{
	public ME210006 ()
	{
	}
	
	
	//@ 转怪传送门 
	protected override void InitStories()
	{ 
		// The same ambient values (68, 89, 120) are set again at the start of ME210007; ME210008,
		// ME210009 and ME210010 do not set ambient light.
		ChangeAmbientLight(68, 89,120);		//@ 改变环境光
		// Role_3's hair light stays off through setup and the opening hold, and is switched back
		// on only at the start of the cut to Camera_2.
		DisableCharacterHairLight("Role_3");					//@禁用头发光
		Story_Music(214,214,2,0,0.0f,1.0f);
		// The fade to 1.0 with zero time comes before any camera, character or object is enabled.
		// The fade back to 0.0 over 1.0 comes only after all of them are enabled, animated and
		// given look targets.
		CameraFadeTo(1.0f,0.0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		StoryObject_Enable("Role_6");
		StoryObject_Enable("C5T1");
		StoryObject_Enable("C9-1T1");
		CharacterPlayAnimation("Role_1",14);
		CharacterPlayAnimation("Role_3",2);
		StoryObject_PlayAnim("Role_6",1);
		Character_PlayExpression_Macro("Role_3",921,904);	//@ 惊讶
		Character_PlayExpression_Macro("Role_1",951,937); 	//@ 紧张
		Character_Look_Character("Role_3","Role_1" ); 		//@ 看向1
		StoryObject_Look_Character("Role_6","Role_1" ); 	//@ 看向1
		// The camera move is started before the fade-in, so the shot is already moving when the
		// fade begins.
		MoveCamera("Camera_1","C1p2",15);//摄影机移动
		CameraFadeTo(0.0f,1.0f);//gamebegin渐黑
		Sleep(1);			//@等待1秒

		// Together with the Sleep(1) above, this holds the opening shot for 4 seconds before the
		// hair light returns and the cross-fade runs.
		Sleep(3);	//@等待3秒
		EnableCharacterHairLight("Role_3");					//@开启头发光
		// Head turns are reset with 0 before the teleports. The same reset is used before each
		// later batch of teleports or walks.
		Character_TurnHead("Role_1",0);
		Character_TurnHead("Role_3",0);
		// Both teleports are issued just before the cross-fade, so Camera_2 opens on Role_3 and
		// Role_6 already at their new markers.
		CharacterTeleport("Role_3","R3p2");
		StoryObject_Teleport("Role_6","R6p2");
		CameraCrossFade("Camera_1","Camera_2",0.5f);
		CameraStartToLookAtPoint("Camera_2","C2T1");
		MoveCamera("Camera_2","C2p2",25);
		StoryObject_Move_PlayAnim("Role_6","R6p3",1,2);
		// WaitCharacterMove holds the script until Role_3 reaches R3p3. As a result, the turn
		// toward Role_1 and the first line start only after the walk. Role_6's move above is not
		// waited on.
		CharacterMove("Role_3","R3p3",5,0.5f,2 );
		WaitCharacterMove("Role_3","R3p3");
		CharacterRotateToCharacter("Role_3","Role_1");
		// Spoken lines follow one pattern: a queued down expression on the speaker, then
		// ShowSubtitleMacro, whose first argument matches the speaker's role number (3 for Role_3,
		// 1 for Role_1, 6 for Role_6). A Macro expression usually closes the speaker's run of
		// lines.
		Character_PlayExpression_Down_Queued("Role_3",905,904, 1.0f);	//@ 会话框

		ShowSubtitleMacro(3,32196);
		Character_PlayExpression_Down_Queued("Role_3",905,904, 2.0f);	//@ 会话框

		ShowSubtitleMacro(3,32197);
		Character_TurnHead("Role_3", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Down_Queued("Role_3",905,904, 3.0f);	//@ 会话框

		ShowSubtitleMacro(3,32198);
		Character_PlayExpression_Macro("Role_3",921,904);	//@ 惊讶
		StoryObject_Move_PlayAnim("Role_6","R6p4",1,2);

		Character_PlayExpression_Down_Queued("Role_1",954,904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(1,32199);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框
		ShowSubtitleMacro(1,32200);
		Character_PlayExpression_Macro("Role_1", 951, 904);	//@ 紧张

		// This expression pair plays with no subtitle. Sleep(1) gives it a second before Role_6's
		// queued animation and the cut to Camera_3.
		Character_PlayExpression_Up_Queued("Role_3",935,934, 0.3f);	//@ 收起表情
		Character_PlayExpression_Down_Queued("Role_3",954,904, 1.0f);	//@ 会话框
		Sleep(1);
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3014,3015);
		// The teleport comes after Role_6's queued animation pair (3014, 3015) and before the
		// cross-fade, so the jump to R6p4-1 falls between shots.
		StoryObject_Teleport("Role_6","R6p4-1");
		CameraCrossFade("Camera_2","Camera_3",0.5f);
		CameraStartToLookAtPoint("Camera_3","C3T1");
		MoveCamera("Camera_3","C3p2",20);
		Character_Look_Character("Role_3","Role_1");
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 2.0f);	//@ 会话框

		ShowSubtitleMacro(3,32201);
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框

		ShowSubtitleMacro(3,32202);
		Character_PlayExpression_Macro("Role_3", 934, 904);	//@ 生气

		Character_PlayExpression_Up_Queued("Role_1",903, 951, 1.0f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",955,904, 1.0f);	//@ 会话框
		Sleep(1);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框

		ShowSubtitleMacro(1,32203);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框

		ShowSubtitleMacro(1,32204);
		Character_PlayExpression_Macro("Role_1",951, 904);	//@ 紧张
		Character_PlayExpression_Up("Role_3",936);	//@ 表情暂无指向

		// Camera_4 is switched to directly with CameraEnable, not with the 0.5 cross-fades used
		// from Camera_1 to Camera_2 and Camera_3.
		CameraEnable("Camera_4");
		MoveCamera("Camera_4","C4p2",20);
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);

		Character_PlayExpression_Down_Queued("Role_3",955,904, 1.0f);	//@ 会话框
		Sleep(1);			//@等待1秒

		Character_PlayExpression_Down_Queued("Role_3",905, 904, 2.0f);	//@ 会话框
		ShowSubtitleMacro(3,32205);
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32206);
		Character_TurnHead("Role_3", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32207);
		Character_Look_Character("Role_3","Role_1" ); 		//@ 看向1
		Character_PlayExpression_Up_Queued("Role_3", 910, 909, 0.3f);	//@ 恐慌
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32208);
		Character_PlayExpression_Macro("Role_3",909, 904);	//@ 恐慌
		// Camera_5 and Camera_7-1 are the only cameras in this scene enabled without a following
		// MoveCamera call.
		CameraEnable("Camera_5");

		Character_PlayExpression_Up_Queued("Role_1",919,918, 1.0f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",955, 922, 1.0f);	//@ 会话框
		Sleep(1);			//@等待1秒

		// In this scene every four-argument TurnHead call ends in 4. The third argument is 0.4 in
		// most calls, but 3.0, 5.0 and 6.0 also appear for Role_1.
		Character_TurnHead("Role_1", 4, 3.0f, 4);	//眼睛跟随男
		Character_PlayExpression_Down_Queued("Role_1",923, 922, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32209);
		Character_PlayExpression_Macro("Role_1", 918, 922);	//@ 担忧

		Character_TurnHead("Role_3", 2, 0.4f, 4);		//头发灯光跟随男
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);	//@ 收起

		Character_TurnHead("Role_1", 2, 0.4f, 4);		//眼睛跟随男
		Character_PlayExpression_Up_Queued("Role_1",918, 919, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 2.0f);	//@ 会话框
		ShowSubtitleMacro(1,32210);
		Character_PlayExpression_Macro("Role_1",919, 922 );	//@ 担忧
		Character_Look_Character("Role_3","Role_1" ); 		//@ 看向1
		Sleep(1);			//@等待1秒

		Character_TurnHead("Role_1",1, 0.4f, 4 );	//@ 眼睛跟随事件                           

		Character_PlayExpression_Up_Queued("Role_1",919, 918, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32211);
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32212);
		Character_PlayExpression_Macro("Role_1",918, 904);	//@ 担忧
		// C5T1, enabled at setup, moves to C5T1p2 here and back to C5T1p1 after Role_3's next two
		// lines. No other call in this scene moves it.
		StoryObject_Move("C5T1","C5T1p2",2);			//NPC运动轨迹
		Character_PlayAnimation_Queued_Macro("Role_3",15,1);
		Sleep(2);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32213);
		Character_PlayExpression_Macro("Role_3",934, 904);	//@ 生气
		Character_PlayAnimation_Queued_Macro("Role_3",111,1);
		Character_TurnHead("Role_3", 2, 0.4f, 4);		//眼睛跟随男


		Character_PlayExpression_Up("Role_3",935);	//@ 紧张
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 2.0f);	//@ 会话框
		ShowSubtitleMacro(3,32214);
		Character_PlayExpression_Macro("Role_3",935, 904);	//@ 紧张
		StoryObject_Move("C5T1","C5T1p1",2);			//NPC运动轨迹

		Character_TurnHead("Role_1", 4, 3.0f, 4);	//眼睛跟随男
		Character_PlayExpression_Down_Queued("Role_1",923, 922, 2.0f);	//@ 会话框
		ShowSubtitleMacro(1,32215);
		// Role_1's head turn is cleared before Role_1, Role_3 and Role_6 are repositioned for the
		// Camera_6 shot.
		Character_TurnHead("Role_1",0 );
		CharacterTeleport("Role_1","R1p2");
		CharacterTeleport("Role_3","R3p4");
		StoryObject_Teleport("Role_6","R6p5-1");
		StoryObject_PlayAnim("Role_6",1);
		Character_TurnHead("Role_3", 2, 0.4f, 4);	//眼睛跟随男
		CameraEnable("Camera_6");
		CameraStartToLookAtPoint("Camera_6","C6T1");
		MoveCamera("Camera_6","C6p2",20);
		// The body is turned toward Role_3 first and the look target is set right after, so the
		// body and the gaze end on the same character.
		CharacterRotateToCharacterMacro("Role_1","Role_3", 0.5f,5); 		//看向1
		Character_Look_Character("Role_1","Role_3" ); 		//看向1

		Character_PlayExpression_Down_Queued("Role_1",923, 922, 2.0f);	//@ 会话框
		ShowSubtitleMacro(1,32216);
		Character_PlayExpression_Macro("Role_1",918, 922);	//@ 恐慌 
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);	//@ 听话
		Character_Look_Character("Role_3","Role_1");
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(3,32217);
		Character_PlayExpression_Macro("Role_3",934, 904);	 //@ 生气
		Character_PlayAnimation_Queued_Macro("Role_3",209,1);
		Sleep(1);

		Character_PlayAnimation_Queued_Macro("Role_1",58,1);
		Character_PlayExpression_Up("Role_1",924);	 //@ 紧张
		Character_PlayExpression_Down_Queued("Role_1",926, 925, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32218);
		Character_PlayExpression_Macro("Role_1",924, 922);	 //@ 紧张
		StoryObject_PlayAnimation_Queued_Macro("Role_6",3018,1);
		// Role_6 is enabled through StoryObject_Enable. Its line is therefore preceded by a
		// StoryObject animation, not a Character expression call.
		ShowSubtitleMacro(6,32219);

		CameraEnable("Camera_7" ); 			//转换为摄像机7
		MoveCamera("Camera_7","C7p2",20 );	//摄影机移动
		Character_PlayAnimation_Queued_Macro("Role_3",209,1);
		Character_TurnHead("Role_3", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Up_Queued("Role_3",935,934, 1.0f);	//@ 会话框
		Character_PlayExpression_Down_Queued("Role_3",955, 904, 1.0f);	//@ 会话框
		Sleep(1);			//@等待1秒

		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32220);
		Character_PlayExpression_Up_Queued("Role_3",935, 934, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32221);
		Character_PlayExpression_Macro("Role_3",934, 904);	//@ 生气
		// Role_6 steps through R6p5-1, R6p5-2 and R6p5-3 by teleport. Each step comes just before
		// a camera change: Camera_6, Camera_8 and Camera_8-1.
		StoryObject_Teleport("Role_6","R6p5-2");


		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8","C8T1");
		MoveCamera("Camera_8","C8p2",20);
		Character_PlayAnimation_Queued_Macro("Role_1",73,74);

		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);	//@ 担忧
		Character_PlayExpression_Down_Queued("Role_1",926, 925, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32222);
		Character_PlayExpression_Down_Queued("Role_1",926, 925, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32223);
		Character_PlayExpression_Macro("Role_1",918, 925);		//@ 担忧

		CameraEnable("Camera_7-1" ); 							//转换为摄像机7
		Character_Look_Character("Role_3","Role_1" ); 			//看向1
		Character_PlayExpression_Up_Queued("Role_3",935, 934, 0.3f);	//@ 生气
		Character_PlayExpression_Down_Queued("Role_3",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(3,32224);
		Character_PlayExpression_Macro("Role_3",934, 904);		//@ 生气
		Sleep(1);												//@等待1秒

		Character_PlayExpression_Up_Queued("Role_3",910, 909, 1.0f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",954, 904, 1.0f);	//@ 会话框
		Sleep(1);			//@等待1秒

		StoryObject_Teleport("Role_6","R6p5-3");

		CameraEnable("Camera_8-1");
		MoveCamera("Camera_8-1","C8-1p2",20);
		// This combines the move and the wait used earlier for R3p3, so the rotation toward Role_1
		// starts only after Role_3 reaches R3p5.
		CharacterMoveAndWait("Role_3","R3p5",5, 0.5f );
		CharacterRotateToCharacter("Role_3","Role_1");

		Character_PlayExpression_Down_Queued("Role_3",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32225);
		Character_PlayExpression_Macro("Role_3",909, 904);	//@ 恐慌


		Character_PlayAnimation_Queued_Macro("Role_1",75,1);
		// BackWaitAnyKey appears only here in these scenes, between Role_1's queued animation and
		// Role_1's next lines.
		BackWaitAnyKey();
		Character_PlayExpression_Up_Queued("Role_1",935, 934, 0.3f);	//@ 生气
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(1,32226);
		Character_PlayExpression_Down_Queued("Role_1",938,937, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32227);
		Character_PlayExpression_Macro("Role_1",901, 904);		//@ 平静

		Character_TurnHead("Role_1",0 );
		// This walk is not waited on at once. The cut to Camera_9 happens during it, and
		// WaitCharacterMove below comes before the rotation to 305.0, so the turn is not issued
		// mid-walk.
		CharacterMove("Role_1","R1p3",5, 0.5f ,1);													
		Sleep(1);			//@等待1秒

		StoryObject_Teleport("Role_6","R6p6");
		CameraEnable("Camera_9");
		CameraStartToLookAtPoint("Camera_9","C9T1");
		MoveCamera("Camera_9","C9p2",20);

		WaitCharacterMove("Role_1","R1p3");
		CharacterRotateToAngle("Role_1",305.0f,0);
		CharacterPlayAnimation("Role_1",3);
		Character_PlayExpression_Up_Queued("Role_3",910, 909, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 2.0f);	//@ 会话框
		ShowSubtitleMacro(3,32228);
		Character_PlayExpression_Macro("Role_3",909, 913);	//@ 恐慌
		Character_TurnHead("Role_1", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Up_Queued("Role_1",903, 901, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",938,937, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32229);
		Character_PlayExpression_Down_Queued("Role_1",938,937, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32230);
		Character_PlayExpression_Macro("Role_1",901, 904);	//@ 平静
		Character_PlayAnimation_Queued_Macro("Role_3",111,2);

		Character_PlayExpression_Up("Role_3",910);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 2.0f);	//@ 会话框
		ShowSubtitleMacro(3,32231);
		Character_TurnHead("Role_1",3, 0.4f, 4 );



		Character_PlayExpression_Up_Queued("Role_3",910, 909, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32232);
		Character_PlayAnimation_Queued_Macro("Role_3",13,14);
		Character_TurnHead("Role_3", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32233);
		Character_PlayExpression_Macro("Role_3",909, 913);	//@ 恐慌

		StoryObject_Teleport("Role_6","R6p6-1");
		CameraCrossFade("Camera_9","Camera_9-1",0.5f);
		MoveCamera("Camera_9-1","C9-1p2",20);

		Character_TurnHead("Role_1", 2, 0.4f, 4);	//眼睛跟随男
		Character_PlayExpression_Up_Queued("Role_1",910, 909, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(1,32234);
		Character_PlayExpression_Macro("Role_1",909, 904);	//@ 恐慌
		Sleep(1);			//@等待1秒
		Character_PlayExpression_Up_Queued("Role_1",935,934, 0.3f);	//@ 会话框
		//创造表情头上特效
		CreateEffect_Character("Role_1",2009,"FU-Bone002");
        CreateEffect_Character("Role_1",2010,"FU-Bone004");
		// Sleep(1) gives the two effects on Role_1's bones a second before the next line.
		Sleep(1);			//@等待1秒
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32235);
		Character_PlayExpression_Macro("Role_1",934, 904);	//@ 生气
		Character_Look_Character("Role_3","Role_1" ); 		//看向1

		// C9-1T1, enabled at setup, is moved only here and back to C9-1T1p1 after Role_3's line.
		StoryObject_Move("C9-1T1","C9-1T1p2",1);	//NPC移动轨迹
		Character_PlayAnimation_Queued_Macro("Role_3",15,2);
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32236);
		Character_PlayExpression_Macro("Role_3",909, 913);	//@ 恐慌
		Character_TurnHead("Role_1", 3, 5.0f, 4);	//眼睛跟随男

		StoryObject_Move("C9-1T1","C9-1T1p1",1);	//NPC移动轨迹

		Character_PlayExpression_Up_Queued("Role_1",902, 901, 1.0f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(1,32237);
		Character_PlayExpression_Macro("Role_1",901, 904);	//@ 平静

		Character_PlayExpression_Up_Queued("Role_3",910, 909, 0.3f);	//@ 恐慌
		Character_PlayExpression_Down_Queued("Role_3",954, 904, 1.0f);	//@ 会话框
		Sleep(1);			//@等待1秒

		CameraCrossFade("Camera_9-1","Camera_10",0.5f);
		CameraStartToLookAtPoint("Camera_10","C10T1");
		MoveCamera("Camera_10","C10p2",20);
		Character_TurnHead("Role_1", 1, 0.4f, 4);		//眼睛跟随男

		Character_PlayExpression_Up_Queued("Role_1",910, 909, 3.0f);	//@ 恐慌
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32238);
		Character_PlayExpression_Up_Queued("Role_1",910, 909, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 3.0f);	//@ 会话框
		ShowSubtitleMacro(1,32239);
		Character_PlayExpression_Macro("Role_1",909, 904);	//@ 恐慌
		// Both head turns are cleared before Role_3 teleports to R3p7 for the Camera_11-1 shot.
		Character_TurnHead("Role_1",0 );
		Character_TurnHead("Role_3",0 );
		CharacterTeleport("Role_3","R3p7");
		Character_PlayAnimation_Queued_Macro("Role_3",297,298);
		CameraCrossFade("Camera_10","Camera_11-1",0.5f);
		CameraStartToLookAtPoint("Camera_11-1","C11-1T1");
		MoveCamera("Camera_11-1","C11-1p2",20);


		Sleep(1);			//@等待1秒
		Character_TurnHead("Role_1",3, 6.0f, 4 );


		Character_PlayExpression_Up("Role_3",910);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_3",914, 913, 2.0f);	//@ 会话框
		ShowSubtitleMacro(3,32240);

		Character_PlayExpression_Down_Queued("Role_3",914, 913, 3.0f);	//@ 会话框
		ShowSubtitleMacro(3,32241);
		Character_PlayExpression_Macro("Role_3",910, 913);	//@ 恐慌

		Character_PlayExpression_Up_Queued("Role_1",910, 909, 0.3f);	//@ 收起
		Character_PlayExpression_Down_Queued("Role_1",905, 904, 1.0f);	//@ 会话框
		ShowSubtitleMacro(1,32242);
		// Role_1's second line here comes after the closing Macro expression, not after a queued
		// down expression.
		Character_PlayExpression_Up("Role_1",910);	//@ 收起
		Character_PlayExpression_Macro("Role_1",909, 904);	//@ 恐慌
		ShowSubtitleMacro(1,32243);
		Character_TurnHead("Role_1",0 );
		Character_TurnHead("Role_3",0 );
		Character_PlayAnimation_Queued_Macro("Role_3",299, 2);
		Character_PlayExpression_Up("Role_1",909);	//@ 恐慌
		CharacterTeleport("Role_3","R3p7-1");
		StoryObject_Teleport("Role_6","R6p7");
		CameraCrossFade("Camera_11-1","Camera_13",0.5f);
		CameraStartToLookAtPoint("Camera_13","C13T1");
		MoveCamera("Camera_13","C13p2",20);
		Sleep(1);			//@等待1秒
		CharacterRotateToAngleMacro("Role_1", 177.5f,1.0f,5);
		// Role_6 moves to R6p8. After one second it runs the 3006, 3007 pair, and only then do
		// Role_3's two lines follow.
		StoryObject_Move_PlayAnim("Role_6","R6p8",1,1);
		Sleep(1);			//@等待1秒
		StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_6",3006,3007);
		Character_PlayExpression_Macro("Role_3",910, 913);	//@ 会话框
		ShowSubtitleMacro(3,32244);
		ShowSubtitleMacro(3,32245);
		// Both characters are teleported and given the same queued pair (238, 239) before the
		// cross-fade, so Camera_12 opens on them already in place. The last subtitles run back to
		// back with no expression calls.
		CharacterTeleport("Role_1","R1p5");
		CharacterTeleport("Role_3","R3p8");
		Character_PlayAnimation_Queued_Macro("Role_1",238,239);
		Character_PlayAnimation_Queued_Macro("Role_3",238,239);
		CameraCrossFade("Camera_13","Camera_12",0.5f);
		CameraStartToLookAtPoint("Camera_12","C12T1");
		MoveCamera("Camera_12","C12p2",20);


		ShowSubtitleMacro(3,32246);
		ShowSubtitleMacro(3,32247);
		
		//渐黑
		CameraFadeTo(1.0f,2);
			// The wait equals the fade's second argument of 2, so PlayStory runs after the fade to
			// 1.0. ME210007 sets the same 1.0 fade with zero time before enabling its first
			// camera.
			Sleep(2);			//@等待2秒
			// 9001 is also the first argument ChangeMapToExplore receives at the end of ME210007.
			PlayStory(9001, "ME210007");
	}
}
