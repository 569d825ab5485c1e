/// <summary>
/// Plays a longer scene with Role_5, Role_60 and Role_61, plus Role_215, which is enabled partway
/// through. Every step is one ordered call to a base-class helper inside InitStories. The scene
/// starts under CameraFadeTo(1,0), with Story_Music and two full-screen subtitles, and fades in
/// over 3 while Camera_1 moves. Dialogue blocks then alternate with switches among Camera_1 to
/// Camera_16. Each switch usually enables a camera, sometimes aims it at its CnT1 point, and moves
/// it toward its Cnp2 point. A BackWaitAnyKey call splits the late dialogue, and the scene ends
/// with a fade, another Story_Music call, a last full-screen subtitle and PlayStory naming ME33012.
/// </summary>
public class ME33011 : M_StoryBase{
	protected override void InitStories()
	{
		{
			//组织集合
			this.ChangeAmbientLight(byte.Parse("57"),byte.Parse("74"),byte.Parse("100"));
			// Unlike ME33010 and ME33012, this scene never calls Story_Music_Off. It calls
			// Story_Music here with 51 as its first two arguments, and again near the end with 5.
			this.Story_Music(51,51,2,0,0,1);//播放音效
			this.CameraFadeTo(1,0);
			this.CameraEnable("Camera_1");
			
		}
		{
			//组织集合
			this.EnableCharacter("Role_5");
			this.EnableCharacter("Role_60");
			// Role_215 is not enabled with these three roles. It is enabled only later, after its
			// first subtitle call.
			this.EnableCharacter("Role_61");
			
		}
		{
			//组织集合
			this.CharacterPlayAnimation("Role_5",3);
			this.CharacterPlayAnimation("Role_60",3);
			// Only Role_60 is turned, toward Role_61, with time 0. Role_61 gets animation 197
			// here, and the next block points its gaze at Role_60.
			this.CharacterRotateToCharacter("Role_60","Role_61",0);
			this.CharacterPlayAnimation("Role_61",197);
			
		}
		{
			//组织集合
			this.Character_Look_Character("Role_61","Role_60");
			// Full-screen subtitle 38375 lies outside the consecutive run 38141 to 38197 that
			// every other subtitle call in this scene uses. That run carries straight on from
			// ME33010's last id, 38140.
			this.ShowFullScreenSubtitleMacro(38375,2,2);
			this.ShowFullScreenSubtitleMacro(38141,2,2);
			// Camera_1 moves toward C1p2 with 15 while the subtitles and the fade run. Later
			// MoveCamera calls pass 20 or 25 here.
			this.MoveCamera("Camera_1","C1p2",15);
			this.CameraFadeTo(0,3);
			
		}
		{
			//组织集合
			this.Sleep(3);//等待时间
			// Together with the Sleep(3) just above, which matches the 3 passed to the fade, this
			// gives a wait of 4 before Role_5's expression change and the switch to Camera_2.
			this.Sleep(1);//等待时间
			this.Character_PlayExpression_Macro("Role_5",936,904);
			this.CameraEnable("Camera_2");
			this.MoveCamera("Camera_2","C2p2",20);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_61",936);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38142);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_61",198,26);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38143);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",936,904);
			this.CameraEnable("Camera_3");
			// CameraStartToLookAtPoint comes before MoveCamera for the same camera, here C3T1 and
			// then C3p2. Camera_4, 9, 11, 13 and 14 follow the same order, with point names that
			// carry the camera's number.
			this.CameraStartToLookAtPoint("Camera_3","C3T1");
			this.MoveCamera("Camera_3","C3p2",20);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",52,53);
			this.Character_PlayExpression_Up("Role_60",907);
			// Role_60's Down_Queued pair here is 914 and 913. The Macro that closes its turn
			// reuses 913 as its second value, giving 907,913.
			this.Character_PlayExpression_Down_Queued("Role_60",914,913,2);
			this.ShowSubtitleMacro(60,38144);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",54,1);
			this.Character_PlayExpression_Down_Queued("Role_60",914,913,2);
			this.ShowSubtitleMacro(60,38145);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",52,53);
			this.Character_PlayExpression_Down_Queued("Role_60",914,913,2);
			this.ShowSubtitleMacro(60,38146);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",907,913);
			this.CameraEnable("Camera_4");
			this.CameraStartToLookAtPoint("Camera_4","C4T1");
			this.MoveCamera("Camera_4","C4p2",25);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38147);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",54,1);
			this.Character_PlayExpression_Up("Role_61",936);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38148);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_61",28,26);
			this.Character_PlayExpression_Up("Role_61",918);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38149);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38150);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",918,904);
			this.Character_PlayAnimation_Queued_Macro("Role_60",47,48);
			this.Character_PlayExpression_Up("Role_60",920);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38151);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38152);
			// Here the closing Macro sits in the same block as the last subtitle instead of
			// opening the next block. Sleep(1.5f) follows it, before Role_215's first line.
			this.Character_PlayExpression_Macro("Role_60",920,904);
			this.Sleep(1.5f);
			// Subtitle 38153 for speaker 215 is issued before EnableCharacter enables Role_215.
			// The role then gets animation 194 and is moved to R215p2 with 195, .7f and 194.
			this.ShowSubtitleMacro(215,38153);
			this.EnableCharacter("Role_215");
			this.CharacterPlayAnimation("Role_215",194);
			this.CharacterMove("Role_215","R215p2",195,.7f,194);
			
		}
		{
			//组织集合
			this.CameraEnable("Camera_5");
			this.CharacterRotateToCharacterMacro("Role_60","Role_215",1,5);
			// WaitCharacterMove names the same role and point, R215p2, as the CharacterMove above.
			// Camera_5 and Role_60's turn toward Role_215 are issued before this wait, and
			// Role_215's next animation after it.
			this.WaitCharacterMove("Role_215","R215p2");
			this.Character_PlayAnimation_Queued_Macro("Role_215",52,53);
			this.Character_PlayExpression_Macro("Role_5",936,904);
			this.Character_PlayAnimation_Queued_Macro("Role_61",196,197);
			this.Character_PlayExpression_Up("Role_60",901);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38154);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",901,904);
			this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_215",54,194);
			// Role_215 plays 195 while it turns to Role_60 over .3f. The Sleep(.3f) holds the next
			// step for that same span, and then animation 194 is set again.
			this.CharacterPlayAnimation("Role_215",195);
			this.CharacterRotateToCharacter("Role_215","Role_60",.3f);
			this.Sleep(.3f);//等待时间
			this.CharacterPlayAnimation("Role_215",194);
			this.Character_PlayAnimation_Queued_Macro("Role_215",52,53);
			this.Character_PlayExpression_Up("Role_215",924);
			this.Character_PlayExpression_Down_Queued("Role_215",926,925,2);
			this.ShowSubtitleMacro(215,38155);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",924,925);
			this.Character_PlayAnimation_Queued_Macro("Role_215",54,194);
			this.Character_PlayExpression_Macro("Role_61",921,922);
			this.Character_PlayExpression_Macro("Role_60",942,944);
			this.Character_PlayExpression_Macro("Role_5",936,937);
			this.Character_PlayAnimation_Queued_Macro("Role_61",198,26);
			this.Character_PlayAnimation_Queued_Macro("Role_5",7,8);
			this.Character_PlayExpression_Down_Queued("Role_60",945,944,2);
			this.ShowSubtitleMacro(60,38156);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_5",9,1);
			this.Character_PlayAnimation_Queued_Macro("Role_60",10,11);
			this.Character_PlayExpression_Down_Queued("Role_60",923,922,2);
			this.ShowSubtitleMacro(60,38157);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",942,922);
			this.CameraEnable("Camera_6");
			this.Character_PlayAnimation_Queued_Macro("Role_215",52,53);
			this.Character_PlayExpression_Down_Queued("Role_215",905,904,2);
			this.ShowSubtitleMacro(215,38158);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_215",905,904,2);
			this.ShowSubtitleMacro(215,38159);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",924,904);
			this.Character_PlayExpression_Macro("Role_61",942,904);
			this.Character_PlayExpression_Macro("Role_5",942,944);
			this.Character_PlayAnimation_Queued_Macro("Role_215",54,194);
			// Role_60 is set to angle 305 with time 0 as Camera_7 is enabled. Near the end of the
			// scene, Role_61 is set to 210 the same way.
			this.CharacterRotateToAngle("Role_60",305,0);
			this.CameraEnable("Camera_7");
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",12,1);
			this.Character_PlayExpression_Up("Role_60",918);
			this.Character_PlayExpression_Down_Queued("Role_60",923,922,2);
			this.ShowSubtitleMacro(60,38160);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",918,922);
			this.Character_PlayAnimation_Queued_Macro("Role_215",56,194);
			this.Character_PlayExpression_Down_Queued("Role_215",905,904,2);
			this.ShowSubtitleMacro(215,38161);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_215",56,194);
			this.Character_PlayExpression_Up("Role_215",936);
			this.Character_PlayExpression_Down_Queued("Role_215",941,940,2);
			this.ShowSubtitleMacro(215,38162);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",936,940);
			this.Character_PlayExpression_Macro("Role_5",921,922);
			this.Character_PlayAnimation_Queued_Macro("Role_60",10,11);
			this.Character_PlayExpression_Up("Role_60",919);
			this.Character_PlayExpression_Down_Queued("Role_60",923,922,2);
			this.ShowSubtitleMacro(60,38163);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",919,922);
			this.Character_PlayAnimation_Queued_Macro("Role_61",29,26);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38164);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",942,904);
			this.Character_PlayExpression_Macro("Role_60",918,922);
			// The earlier turn toward Role_215 passes 1 for its time. This turn toward Role_61
			// passes .5f, and both pass 5 as the last argument.
			this.CharacterRotateToCharacterMacro("Role_60","Role_61",.5f,5);
			this.Character_PlayAnimation_Queued_Macro("Role_60",12,3);
			this.Character_PlayExpression_Down_Queued("Role_60",923,922,2);
			this.ShowSubtitleMacro(60,38165);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",942,944);
			this.Character_PlayExpression_Macro("Role_60",918,922);
			this.Character_PlayExpression_Macro("Role_5",936,940);
			this.CharacterPlayAnimation("Role_61",26);
			this.CameraEnable("Camera_8");
			this.MoveCamera("Camera_8","C8p2",25);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38166);
			// This TurnHead call takes two arguments. The calls for Role_5 pass four: the role, 2,
			// .4f and 4.
			this.Character_TurnHead("Role_61",0);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_5",936,937);
			this.Character_PlayAnimation_Queued_Macro("Role_61",196,197);
			this.Character_PlayExpression_Up("Role_61",953);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38167);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",953,904);
			// Role_5's lines (38168, 38174, 38175 and 38194 to 38196) go out with TurnHead, Up or
			// Up_Queued calls. Role_5 is never given a Down_Queued call in this scene.
			this.Character_TurnHead("Role_5",2,.4f,4);
			this.ShowSubtitleMacro(5,38168);
			this.CameraEnable("Camera_9");
			this.CameraStartToLookAtPoint("Camera_9","C9T1");
			
		}
		{
			//组织集合
			this.MoveCamera("Camera_9","C9p2",25);
			this.Character_PlayExpression_Up("Role_60",942);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38169);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",942,904);
			this.Character_Look_Character("Role_61","Role_60");
			this.Character_PlayAnimation_Queued_Macro("Role_61",198,26);
			this.Character_PlayExpression_Up("Role_61",901);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38170);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",901,904);
			this.Character_PlayExpression_Macro("Role_215",936,904);
			this.Character_PlayAnimation_Queued_Macro("Role_60",56,3);
			this.Character_PlayExpression_Up("Role_60",953);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38171);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_60",901);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38172);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",901,904);
			this.Character_PlayExpression_Macro("Role_215",942,944);
			this.Character_Look_Character("Role_5","Role_60");
			// Camera_8 is enabled again here with no new MoveCamera call, after its earlier move
			// toward C8p2.
			this.CameraEnable("Camera_8");
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_61",921);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38173);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",921,904);
			this.Character_PlayExpression_Macro("Role_5",936,937);
			this.CameraEnable("Camera_10");
			this.MoveCamera("Camera_10","C10p2",25);
			
		}
		{
			//组织集合
			this.ShowSubtitleMacro(5,38174);
			this.Character_PlayExpression_Up("Role_5",935);
			this.Character_TurnHead("Role_5",2,.4f,4);
			this.ShowSubtitleMacro(5,38175);
			this.CameraEnable("Camera_11");
			this.CameraStartToLookAtPoint("Camera_11","C11T1");
			
		}
		{
			//组织集合
			this.MoveCamera("Camera_11","C11p2",25);
			this.Character_PlayAnimation_Queued_Macro("Role_60",52,53);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38176);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",901,904);
			this.Character_PlayExpression_Macro("Role_5",936,940);
			this.Character_PlayAnimation_Queued_Macro("Role_60",54,1);
			this.Character_PlayExpression_Up("Role_60",953);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38177);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_5",936,904);
			this.Character_PlayAnimation_Queued_Macro("Role_60",47,48);
			this.Character_PlayExpression_Up("Role_60",919);
			this.Character_PlayExpression_Down_Queued("Role_60",923,922,2);
			this.ShowSubtitleMacro(60,38178);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",921,922);
			this.Character_PlayExpression_Macro("Role_60",919,922);
			this.Character_PlayAnimation_Queued_Macro("Role_61",29,26);
			this.Character_PlayExpression_Up("Role_61",936);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38179);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",936,904);
			this.CameraEnable("Camera_12");
			// Role_60's Down_Queued pair switches to 933 and 932 for this line, back to 905 and
			// 904 for the next two, and to 933 and 932 again for 38183. Its closing Macro then
			// uses 920,932.
			this.MoveCamera("Camera_12","C12p2",25);
			this.Character_PlayAnimation_Queued_Macro("Role_60",49,3);
			this.Character_PlayExpression_Up("Role_60",920);
			this.Character_PlayExpression_Down_Queued("Role_60",933,932,2);
			this.ShowSubtitleMacro(60,38180);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",942,904);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38181);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,2);
			this.ShowSubtitleMacro(60,38182);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",16,17);
			this.Character_PlayExpression_Down_Queued("Role_60",933,932,2);
			this.ShowSubtitleMacro(60,38183);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_5",942,940);
			this.Character_PlayExpression_Macro("Role_60",920,932);
			this.Character_PlayAnimation_Queued_Macro("Role_60",18,1);
			this.Character_PlayExpression_Macro("Role_5",936,937);
			this.Character_Look_Character("Role_5","Role_60");
			this.CameraEnable("Camera_13");
			this.CameraStartToLookAtPoint("Camera_13","C13T1");
			
		}
		{
			//组织集合
			this.MoveCamera("Camera_13","C13p2",25);
			this.Character_PlayAnimation_Queued_Macro("Role_61",28,26);
			this.Character_PlayExpression_Up("Role_61",942);
			this.Character_PlayExpression_Down_Queued("Role_61",945,944,2);
			this.ShowSubtitleMacro(61,38184);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",942,944);
			this.Character_PlayAnimation_Queued_Macro("Role_60",52,53);
			this.Character_PlayExpression_Up("Role_60",901);
			// From here through subtitle 38190, Role_60's Down_Queued calls pass 3 as the last
			// argument instead of 2. The value is 3 once more for 38192 and back to 2 for 38193.
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,3);
			this.ShowSubtitleMacro(60,38185);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",54,1);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,3);
			this.ShowSubtitleMacro(60,38186);
			this.CameraEnable("Camera_14");
			this.CameraStartToLookAtPoint("Camera_14","C14T1");
			
		}
		{
			//组织集合
			this.MoveCamera("Camera_14","C14p2",25);
			this.Character_PlayAnimation_Queued_Macro("Role_60",47,48);
			this.Character_PlayExpression_Up("Role_60",920);
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,3);
			this.ShowSubtitleMacro(60,38187);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_60",933,932,3);
			this.ShowSubtitleMacro(60,38188);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_60",905,904,3);
			this.ShowSubtitleMacro(60,38189);
			
		}
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_60",49,3);
			this.Character_PlayExpression_Down_Queued("Role_60",933,932,3);
			this.ShowSubtitleMacro(60,38190);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_215",911,913);
			this.Character_PlayExpression_Macro("Role_5",942,940);
			this.Character_PlayExpression_Macro("Role_60",920,932);
			this.CharacterRotateToAngle("Role_61",210,0);
			
		}
		{
			//组织集合
			this.CameraEnable("Camera_15");
			this.MoveCamera("Camera_15","C15p2",25);
			
		}
		// This is the only BackWaitAnyKey call in these scenes. It sits after Camera_15's move and
		// before subtitle 38191.
		this.BackWaitAnyKey();//重新等待任意按键
		
		{
			//组织集合
			this.Character_PlayAnimation_Queued_Macro("Role_61",196,197);
			this.Character_PlayExpression_Up("Role_61",901);
			this.Character_PlayExpression_Down_Queued("Role_61",905,904,2);
			this.ShowSubtitleMacro(61,38191);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_61",901,904);
			this.Character_PlayAnimation_Queued_Macro("Role_60",47,48);
			this.Character_PlayExpression_Up("Role_60",911);
			this.Character_PlayExpression_Down_Queued("Role_60",914,913,3);
			this.ShowSubtitleMacro(60,38192);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Down_Queued("Role_60",915,913,2);
			this.ShowSubtitleMacro(60,38193);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_60",911,913);
			// The cross-fade names Camera_15, the last camera enabled, as its source. Camera_16 is
			// then moved toward C16p2 straight away.
			this.CameraCrossFade("Camera_15","Camera_16",.5f);
			this.MoveCamera("Camera_16","C16p2",25);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Macro("Role_5",939,940);
			// Role_5's expression is set to 939,940, held for Sleep(1), then changed to 936,937
			// before TurnHead and its line.
			this.Sleep(1);//等待时间
			this.Character_PlayExpression_Macro("Role_5",936,937);
			this.Character_TurnHead("Role_5",2,.4f,4);
			this.ShowSubtitleMacro(5,38194);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up_Queued("Role_5",935,934,.3f);
			this.ShowSubtitleMacro(5,38195);
			
		}
		{
			//组织集合
			this.Character_PlayExpression_Up("Role_5",935);
			this.ShowSubtitleMacro(5,38196);
			// The closing fade uses first argument 1 over 1, and the Sleep matches that 1.
			// Story_Music and the last full-screen subtitle come only after this.
			this.CameraFadeTo(1,1);
			this.Sleep(1);//等待时间
			
		}
		{
			//组织集合
			this.Story_Music(5,5,2,0,0,1);//播放音效
			this.ShowFullScreenSubtitleMacro(38197,2,2);
			
		}
		// The string is the name of the class ME33012 that follows. This is the second and last
		// PlayStory call in these scenes.
		this.PlayStory(19001,"ME33012");
	}
}
