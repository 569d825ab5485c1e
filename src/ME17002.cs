/*
 * Plays one scripted cutscene by overriding InitStories with a single straight-line list of
 * M_StoryBase calls, so the order of the calls is the timeline. It sets lighting, music and a
 * fixed cast up front, opens on Camera_1, and after a fade moves into a dialogue cut across
 * Camera_2 to Camera_12. Subtitle ids run consecutively from 12033 to 12068. Most steps follow one
 * pattern: queue a gesture and an expression for a speaker, show that speaker's subtitle, then set
 * the expression back. It ends faded and hands over to the story named ME17003, the class in the
 * next file.
 */
#region ME17002_白子遇見原
public class ME17002 : M_StoryBase
{
	#region InitStories
	/// <summary>
	/// InitStories takes no input and returns nothing; its only effect is this sequence of calls,
	/// so inserting, removing or reordering one call shifts everything after it in the scene.
	/// </summary>
	protected override void InitStories()
	{
		this.ChangeAmbientLight(100, 100, 92);

		this.DisableCharacterHairLight("Role_57");

		// The fade to 1 with duration 0 comes before any setup. The matching CameraFadeTo(0, 1)
		// comes only once the cast, their animations and the first camera move are in place.
		this.CameraFadeTo(1, 0);

		this.Scene_Sound(173, 1, 0.2f);
		this.Story_Music(51, 51, 2, 2, 0.0f, 1.0f);

		this.CameraEnable("Camera_1");

		// Role_57 is not enabled here but only at the second shot, so the hair-light call above is
		// made before that role is enabled.
		this.EnableCharacter("Role_62");
		this.EnableCharacter("Role_214");
		this.EnableCharacter("Role_215");

        this.EnableCharacter("Role_216");
        this.EnableCharacter("Role_217");
        this.EnableCharacter("Role_218");
        this.EnableCharacter("Role_219");
        
        this.CharacterPlayAnimation("Role_62", 14);
        this.Character_PlayExpression_Macro("Role_62", 901, 904);
        this.CharacterPlayAnimation("Role_214", 1);

        // Role_215 to Role_219 all start on animation 194. Role_215's CharacterMove below passes
        // 194 as its last argument, the same value the other four keep.
        this.CharacterPlayAnimation("Role_215", 194);
        this.CharacterPlayAnimation("Role_216", 194);
        this.CharacterPlayAnimation("Role_217", 194);
        this.CharacterPlayAnimation("Role_218", 194);
        this.CharacterPlayAnimation("Role_219", 194);

        this.Character_Look_Character("Role_62", "Role_214");
        this.Character_Look_Character("Role_214", "Role_62");
        // The first subtitle of the chain is shown full screen with 2, 2; every later line uses
        // ShowSubtitleMacro with a speaker number instead.
        this.ShowFullScreenSubtitleMacro(12033, 2, 2);
        this.MoveCamera("Camera_1", "C1p2", 10);

        // The move starts before the fade back and is only awaited after Sleep(1), so the walk
        // overlaps the fade. WaitCharacterMove must name the same target point, "R215p2", as this
        // move.
        this.CharacterMove("Role_215", "R215p2", 195, 1.0f, 194);

		this.CameraFadeTo(0, 1);
        this.Sleep(1);
        this.WaitCharacterMove("Role_215", "R215p2");


        this.Character_PlayAnimation_Queued_Macro("Role_215", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_215", 905, 904, 2);
		// The first argument of ShowSubtitleMacro matches the number in the speaking role's name,
		// such as 215 for Role_215 and 62 for Role_62. The queued expression calls just before it
		// are for that same role.
		this.ShowSubtitleMacro(215, 12034);

        // After a speaker's lines, Character_PlayExpression_Macro sets the expression back, here
        // to 901 and 904, the pair Role_62 was given at setup.
        this.Character_PlayExpression_Macro("Role_215", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_215", 54, 194);


		this.Character_Look_Character("Role_62", "Role_215");
		this.Character_Look_Character("Role_214", "Role_215");
        this.Character_PlayAnimation_Queued_Macro("Role_62", 15, 1);
        this.Character_PlayExpression_Up_Queued("Role_62", 902, 918, 3);
		this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
        this.ShowSubtitleMacro(62, 12035);

		this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
        this.ShowSubtitleMacro(62, 12036);
        this.Character_PlayExpression_Macro("Role_62", 918, 904);

		// Everything up to CameraFadeTo(0, 1) is the cut to the second shot: between the two fades
		// Role_57 is enabled, Role_215 is disabled, and Role_62 and Role_214 are teleported to
		// their p2 points.
		this.CameraFadeTo(1, 1);
		this.Sleep(1);
        this.EnableCharacter("Role_57");
		this.CharacterPlayAnimation("Role_57", 1);
        this.Character_PlayExpression_Macro("Role_57", 901, 904);
        this.DisableCharacter("Role_215");
		this.CharacterTeleport("Role_62", "R62p2");
		this.CharacterTeleport("Role_214", "R214p2");
		this.CharacterPlayAnimation("Role_62", 1);
		this.CharacterPlayAnimation("Role_214", 1);
        this.Character_PlayExpression_Macro("Role_62", 901, 904);

		this.Character_Look_Character("Role_62", "Role_57");
		this.Character_Look_Character("Role_214", "Role_57");
		this.CameraEnable("Camera_2");
		this.MoveCamera("Camera_2", "C2p2", 10);
		// Unlike Role_215's move, this passes 1 as the last argument, the animation Role_57 was
		// just given. It is awaited after the fade in the same way.
		this.CharacterMove("Role_57", "R57p2", 5, 0.8f, 1);

		this.CameraFadeTo(0, 1);
		this.Sleep(1);
        this.WaitCharacterMove("Role_57", "R57p2");
		this.Character_Look_Character("Role_57", "Role_62");

        this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
        this.Character_PlayAnimation_Queued_Macro("Role_62", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12037);

        this.Character_PlayExpression_Macro("Role_57", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
        this.Character_PlayAnimation_Queued_Macro("Role_62", 54, 1);
        this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
        this.ShowSubtitleMacro(62, 12038);
        this.Character_PlayExpression_Macro("Role_62", 901, 913); 

		// From here cameras are switched with CameraEnable alone, with no fade, and each newly
		// enabled camera then gets its own MoveCamera, look-at or rotate call.
		this.CameraEnable("Camera_3");
		this.CameraStartToLookAtPoint("Camera_3", "C3T1");
		this.MoveCamera("Camera_3", "C3p2", 15);

		this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12039);

        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
		this.ShowSubtitleMacro(57, 12040);
        this.Character_PlayExpression_Macro("Role_57", 901, 913);
		this.CharacterPlayAnimation("Role_57", 1);

		this.CameraEnable("Camera_4");
		this.MoveCamera("Camera_4", "C4p2", 10);
        this.Character_Look_Character("Role_214", "Role_62");
        this.Character_TurnHead("Role_62", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_62", 10, 11);
        this.Character_PlayExpression_Up("Role_62", 952);
		this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
        this.ShowSubtitleMacro(62, 12041);

		this.Character_Look_Character("Role_214", "Role_57");
		this.Character_PlayExpression_Up_Queued("Role_62", 902, 901, 3);
        this.Character_PlayExpression_Down_Queued("Role_62", 933, 932, 3);
        this.ShowSubtitleMacro(62, 12042);

		this.Character_PlayExpression_Macro("Role_62", 901, 932);
		this.Character_Look_Character("Role_62", "Role_57");
		this.Character_PlayAnimation_Queued_Macro("Role_62", 12, 1);

		this.CameraEnable("Camera_5");
		this.MoveCamera("Camera_5", "C5p2", 10);

		this.Character_PlayExpression_Up_Queued("Role_57", 942, 901, 3);
		this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12043);

        this.Character_PlayExpression_Macro("Role_57", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_62", 97, 1);
        this.Character_PlayExpression_Up_Queued("Role_62", 902, 901, 1);
		this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
        this.ShowSubtitleMacro(62, 12044);

        this.Character_PlayExpression_Macro("Role_62", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
        this.Character_PlayExpression_Up_Queued("Role_57", 919, 918, 2);
		this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12045);

		this.CameraEnable("Camera_6");
		this.CameraStartToLookAtPoint("Camera_6", "C6T1");
		this.MoveCamera("Camera_6", "C6p2", 20);

		this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
        this.Character_PlayExpression_Up("Role_57", 918);
        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
		this.ShowSubtitleMacro(57, 12046);

		this.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12047);

        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
		this.ShowSubtitleMacro(57, 12048);
        this.Character_PlayExpression_Macro("Role_57", 918, 904);
		this.CharacterPlayAnimation("Role_57", 1);
		
		this.Character_PlayAnimation_Queued_Macro("Role_62", 10, 11);
		this.CameraEnable("Camera_7");
		this.MoveCamera("Camera_7", "C7p2", 10);
        this.Character_PlayExpression_Up_Queued("Role_62", 902, 901, 1);
        // Expression 954 is queued with 1, and Sleep(1) sits between it and the 905/904 expression
        // and subtitle 12049 that follow.
        this.Character_PlayExpression_Down_Queued("Role_62", 954, 904, 1);
        this.Sleep(1);
        this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
		this.ShowSubtitleMacro(62, 12049);

        this.Character_PlayExpression_Macro("Role_62", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_62", 12, 1);
        this.Character_PlayExpression_Up_Queued("Role_57", 919, 918, 3);
		this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12050);

        this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
        this.Character_PlayExpression_Up_Queued("Role_57", 902, 901, 1);
         this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
        this.ShowSubtitleMacro(57, 12051);

        this.Character_PlayExpression_Macro("Role_57", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		this.CameraEnable("Camera_8");
		// Camera_8 and Camera_9 orbit a reference point instead of moving to a p2 point: 45 with
		// 1.0f here, and -15 with -0.5f for Camera_9.
		this.CameraRotateAroundReferencePoint("Camera_8", "C8T1", 45, 1.0f);

        this.Character_PlayAnimation_Queued_Macro("Role_62", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_62", 902, 901, 1);
        this.Character_PlayExpression_Down_Queued("Role_62", 905, 904, 3);
        this.ShowSubtitleMacro(62, 12052);

        this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
		this.ShowSubtitleMacro(62, 12053);

		this.Character_PlayAnimation_Queued_Macro("Role_62", 52, 53);
		
		// BackWaitAnyKey is the only call of its kind in the scene. It sits between subtitles
		// 12053 and 12054, after Role_62's gesture has been queued.
		this.BackWaitAnyKey();
                
		this.Character_PlayExpression_Up_Queued("Role_62", 908, 907, 3);
        this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
		this.ShowSubtitleMacro(62, 12054);

		this.Character_PlayExpression_Macro("Role_62", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_62", 54, 1);

		this.CameraEnable("Camera_9");
		this.CameraRotateAroundReferencePoint("Camera_9", "C9T1", -15, -0.5f);

		this.Character_PlayAnimation_Queued_Macro("Role_57", 93, 1);
        this.Character_PlayExpression_Up("Role_57", 918);
		this.Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3);
		this.ShowSubtitleMacro(57, 12055);

		this.Character_PlayExpression_Macro("Role_57", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_62", 56, 1);
        this.Character_PlayExpression_Up_Queued("Role_57", 902, 901, 1);
        this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
		this.ShowSubtitleMacro(62, 12056);

        this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
		this.ShowSubtitleMacro(62, 12057);

		this.Character_PlayAnimation_Queued_Macro("Role_62", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_62", 914, 913, 3);
		this.ShowSubtitleMacro(62, 12058);

		this.Character_PlayExpression_Macro("Role_62", 901, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
        this.Character_PlayExpression_Up_Queued("Role_57", 919, 918, 3);
		this.Character_PlayExpression_Down_Queued("Role_57", 923, 922, 3);
		this.ShowSubtitleMacro(57, 12059);

		this.Character_PlayExpression_Macro("Role_57", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);

		this.CameraEnable("Camera_10");
		this.Character_Look_Character("Role_214", "Role_62");
		this.Character_TurnHead("Role_62", 3);
        this.Character_PlayExpression_Up("Role_62", 952);
		this.Character_PlayExpression_Down_Queued("Role_62", 933, 932, 3);
		this.ShowSubtitleMacro(62, 12060);

		this.Character_PlayExpression_Macro("Role_62", 952, 932);
		this.Character_PlayAnimation_Queued_Macro("Role_214", 52, 53);
       
        // Sleep(1.0f) separates queuing Role_214's gesture from its head turn and subtitle 12061.
        this.Sleep(1.0f);
		this.Character_TurnHead("Role_214", 0);
        this.Character_PlayExpression_Down_Queued("Role_214", 905, 904, 1);
		this.ShowSubtitleMacro(214, 12061);

		this.Character_PlayExpression_Macro("Role_214", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_214", 54, 1);
		this.Character_Look_Character("Role_62", "Role_57");
		this.Character_Look_Character("Role_57", "Role_214");
		this.Character_PlayExpression_Macro("Role_62", 901, 904);
		this.CharacterPlayAnimation("Role_62", 1);

		this.CameraEnable("Camera_11");
		this.MoveCamera("Camera_11", "C11p2", 15);
		this.Character_Look_Character("Role_214", "Role_57");
        // CharacterMoveAndWait replaces the CharacterMove then WaitCharacterMove pair used for
        // Role_215 and Role_57, and takes no final animation argument.
        this.CharacterMoveAndWait("Role_214", "R214p3", 5, 1.0f);
        this.CharacterRotateToCharacter("Role_214", "Role_57");
        this.Character_PlayExpression_Down_Queued("Role_214", 905, 904, 2);
		this.ShowSubtitleMacro(214, 12062);

		this.Character_PlayExpression_Macro("Role_214", 901, 904);
		this.Character_PlayExpression_Up_Queued("Role_57", 919, 918, 3);
		this.ShowSubtitleMacro(57, 12063);

        this.Character_PlayAnimation_Queued_Macro("Role_214", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_214", 905, 904, 2);
		this.ShowSubtitleMacro(214, 12064);

		this.Character_PlayExpression_Macro("Role_214", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_214", 54, 1);
		this.Character_PlayExpression_Up_Queued("Role_57", 902, 918, 1);
		this.Character_PlayExpression_Down_Queued("Role_57", 954, 904, 1);
        this.Sleep(1);
        this.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 3);
		this.ShowSubtitleMacro(57, 12065);

		this.Character_PlayExpression_Macro("Role_57", 918, 904);
		this.Character_TurnHead("Role_214", 0);
		this.Character_TurnHead("Role_57", 0);
		// Role_57 and Role_214 start moving 0.5 apart, and neither move is awaited. The Sleep(2)
		// that follows is the only time given before Camera_12 takes over, 2.5 after Role_57
		// starts.
		this.CharacterMove("Role_57", "R57p3", 5, 0.8f, 1);
		this.Sleep(0.5f);
		this.CharacterMove("Role_214", "R214p4", 5, 0.5f, 1);

		this.Sleep(2);
		this.Character_TurnHead("Role_62", 0);
		this.CameraEnable("Camera_12");
		this.MoveCamera("Camera_12", "C12p2", 15);
		this.Character_PlayAnimation_Queued_Macro("Role_62", 13, 14);
		this.Character_PlayExpression_Up_Queued("Role_62", 902, 920, 1);
		this.ShowSubtitleMacro(62, 12066);

		this.Character_TurnHead("Role_62", 4, 0.5f, 4);
		this.Character_PlayExpression_Up("Role_62", 953);
		this.ShowSubtitleMacro(62, 12067);

		this.Sleep(1);
		this.Character_TurnHead("Role_62", 0);
		this.Character_PlayExpression_Up_Queued("Role_62", 902, 920, 1);
		this.Character_PlayExpression_Down("Role_62", 932);
		this.ShowSubtitleMacro(62, 12068);
                        
		// The scene ends on a fade to 1, and ME17003 opens with CameraFadeTo(1, 0), so one story
		// passes to the next while faded.
		this.CameraFadeTo(1, 1);
		this.Character_PlayExpression_Up_Queued("Role_62", 902, 920, 1);
		// The string matches the class name ME17003 in the next file. The same 7003 is passed
		// again when ME17003 chains to ME17004.
		this.PlayStory(7003, "ME17003");
	}

	#endregion
}
#endregion
