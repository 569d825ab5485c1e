/*
 * Plays one scripted scene as a single ordered list of calls inside the InitStories override.
 * Actors are named by "Role_N" strings and cameras by "Camera_N", and their target points reuse
 * those numbers, as in "R239p2", "C2p2" and "C2T1". Each line of dialogue is a queued expression
 * call followed by a ShowSubtitleMacro, and subtitle ids rise from 22134 to 22275. A block usually
 * ends with a PlayExpression_Macro. Scene changes sit between CameraFadeTo(1f, …) and
 * CameraFadeTo(0f, …), and the last call passes control to "ME25004" through PlayStory.
 */
using System;

/// <summary>
/// The class declares no fields or other members; all of its content is the InitStories override
/// below.
/// </summary>
public class ME25003 : M_StoryBase
{

	/// <summary>
	/// The method runs from top to bottom with no branches or loops, so the scene plays in call
	/// order, and inserting a call delays everything after it. The only explicit pauses are Sleep,
	/// the calls whose names start with Wait, CharacterMoveAndWait and BackWaitAnyKey. What a
	/// queued call waits for is decided inside that helper.
	/// </summary>
	protected override void InitStories() {
		//Base init
		this.ChangeAmbientLight(68,89,120);
		// Music is switched off at the start. The only later changes are the three Story_Music
		// calls, whose first arguments are 225, 195 and 214.
		this.Story_Music_Off(1, 0);
		// The scene opens with fade value 1f and a second argument of 0f, so every setup call that
		// follows runs before the first CameraFadeTo(0f, …).
		this.CameraFadeTo(1f, 0f);

		//Init Camera
		this.CameraEnable("Camera_1");

		
		//Init Role
		this.EnableCharacter("Role_1");
		this.EnableCharacter("Role_2");
		// Role_3, Role_5 and Role_239 appear only in the opening stretch and are disabled at the
		// first scene change. Role_1, Role_2, Role_6 and Role_63 remain until the end.
		this.EnableCharacter("Role_3");
		this.EnableCharacter("Role_5");
		// Role_6 is driven only through StoryObject_ calls throughout the scene and never through
		// the Character calls, so any new call for it must use the StoryObject_ family.
		this.StoryObject_Enable("Role_6");
		this.EnableCharacter("Role_239");
		// Role_63 is enabled now but first speaks after the first scene change.
		this.EnableCharacter("Role_63");
		

		//Init Action
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_2", 1);
		this.CharacterPlayAnimation("Role_3", 1);
		this.CharacterPlayAnimation("Role_5", 1);
		this.StoryObject_PlayAnim("Role_6", 1);
		// Role_239 starts on animation 194. The same id is the last argument of both of its
		// CharacterMove calls and the end of its closing pair (54, 194), while the other actors
		// start on 1 and 26.
		this.CharacterPlayAnimation("Role_239", 194);
		this.CharacterPlayAnimation("Role_63", 26);
		// Every character actor starts on the expression pair 901/904, which most of the dialogue
		// blocks below restore when they close.
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_3", 901, 904);
		this.Character_PlayExpression_Macro("Role_5", 901, 904);			
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.Character_PlayExpression_Macro("Role_239", 901, 904);




		// Camera moves in this scene use only two values, 20f or 30f.
		this.MoveCamera("Camera_1","C1p2",20f);
		// The move starts before CameraFadeTo(0f, 1f), so it runs during the fade and the
		// one-second Sleep. Its target "R239p2" is the same string that WaitCharacterMove names a
		// few calls later.
		this.CharacterMove ("Role_239","R239p2", 195, 0.5f, 194);
		this.CameraFadeTo(0f, 1f);
		// The one-second Sleep equals the 1f second argument of the fade call just above.
		this.Sleep(1f);
		// The script waits on the same target point as the CharacterMove above, so the two strings
		// must be changed together.
		this.WaitCharacterMove("Role_239","R239p2");
		// The pair (52, 53) opens this speech and (54, 194) closes it below. Other actors close
		// the same opening with (54, 1), matching the animation they were given at setup.
		this.Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		// A spoken line is an Up_Queued and/or Down_Queued expression call followed by
		// ShowSubtitleMacro(speaker, text id). The speaker number equals the digits in the "Role_"
		// string, here 239.
		this.Character_PlayExpression_Up_Queued("Role_239",902, 901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_239", 905,904,2f);
		// Text ids are literal numbers rather than computed ones. Moving a line therefore means
		// moving its subtitle call together with the expression calls before it.
		this.ShowSubtitleMacro(239,22134);
		// A second line from the same speaker repeats only the Down_Queued call, and the Up call
		// is made once per block.
		this.Character_PlayExpression_Down_Queued("Role_239",905,904, 3f);
		this.ShowSubtitleMacro(239,22135);	
		this.Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		// The closing macro takes the second argument of the Up call (901) and of the Down call
		// (904), so the face ends on the pair set during setup.
		this.Character_PlayExpression_Macro("Role_239", 901, 904);

		// Role_5's head and body are both reset to 0 before the cut to Camera_2, where it becomes
		// the speaker.
		this.Character_TurnHead("Role_5", 0);
		this.CharacterRotateToAngle("Role_5",0f,0f);

		// This cross-fade runs from Camera_1, active since setup, to Camera_2 over 0.5f.
		this.CameraCrossFade("Camera_1","Camera_2",0.5f);
		// Camera_2 gets its look-at point "C2T1" before MoveCamera sends it toward "C2p2". Every
		// camera that has a "T1" point follows this look-at-then-move order.
		this.CameraStartToLookAtPoint("Camera_2","C2T1");
		this.MoveCamera("Camera_2","C2p2",30f);
		this.StoryObject_RotateTo_Angle("Role_6", 220f, 2f);
		// Role_1 and Role_2 turn to the fixed angles 210 and 125. The 0.5f and 5 also appear as
		// arguments of their CharacterMove calls further down.
		this.CharacterRotateToAngleMacro("Role_1", 210f, 0.5f, 5);
		this.CharacterRotateToAngleMacro("Role_2", 125f, 0.5f, 5);
		// All listeners, including Role_6 through its StoryObject call, turn toward Role_5, and
		// Role_5 looks at Role_1 before it speaks.
		this.Character_Look_Character("Role_2","Role_5");
		this.Character_Look_Character("Role_1","Role_5");
		this.Character_Look_Character("Role_3","Role_5");
		this.StoryObject_Look_Character("Role_6","Role_5");
		this.Character_Look_Character("Role_5","Role_1");

 		// Role_5 uses the 907/913 family: Up 908 to 907, Down 914 to 913, closed by
 		// PlayExpression_Macro(907, 913).
 		this.Character_PlayExpression_Up_Queued("Role_5",908,907,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_5",914,913,3f);
		this.ShowSubtitleMacro(5,22136);	
		this.Character_PlayExpression_Macro("Role_5", 907, 913);

 		// A one-second pause comes before Role_5 shifts its gaze from Role_1 to Role_3 for its
 		// second line.
 		this.Sleep(1f);
		this.Character_Look_Character("Role_5","Role_3");
 		// The pair (55, 1) ends on animation 1, the one Role_5 was given at setup.
 		this.Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
		this.Character_PlayExpression_Up_Queued("Role_5",908,907,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_5",914,913,3f);
		this.ShowSubtitleMacro(5,22137);	

		this.Character_PlayExpression_Macro("Role_5", 907, 913);


		// The listeners turn from Role_5 to Role_1 before Role_1's block of four subtitles.
		this.Character_Look_Character("Role_3","Role_1");
		this.Character_Look_Character("Role_5","Role_1");
		this.StoryObject_Look_Character("Role_6","Role_1");

 		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",902,901,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,2f);
		this.ShowSubtitleMacro(1,22138);	

 		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,2f);
		this.ShowSubtitleMacro(1,22139);	
		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,2f);
		this.ShowSubtitleMacro(1,22140);
		// This is the longer form of TurnHead with 0.4f and 4f. Role_1's head is set back to 0
		// only after its speech and the following Sleep.
		this.Character_TurnHead("Role_1", 2, 0.4f, 4f);

		// The Up id changes to 903, but its second argument stays 901, so the closing macro still
		// uses 901/904.
		this.Character_PlayExpression_Up_Queued("Role_1",903,901,1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,1f);
		this.ShowSubtitleMacro(1,22141);	

		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		
		// The pair (54, 1) closes the (52, 53) opened for Role_1 before its speech.
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Sleep(1f);
		// The heads of Role_6, Role_1 and Role_2 are reset to 0 before the actors start moving
		// away.
		this.StoryObject_TurnHead("Role_6", 0);
		this.Character_TurnHead("Role_1", 0);
		this.Character_TurnHead("Role_2", 0);

		// Four actors start moving, and the script never waits for them. After the fade Role_239
		// is disabled and Role_1, Role_2 and Role_6 are teleported, so where these moves stop does
		// not carry into the next stretch.
		this.CharacterMove ("Role_239","R239p1", 195, 0.5f, 194);
		this.CharacterMove ("Role_1","R1p2", 5, 0.5f, 1);
		this.CharacterMove ("Role_2","R2p2", 5, 0.5f, 1);
		// Role_6 moves with animation 1 and 2f through the four-argument form. Its later moves add
		// a fifth argument, false.
		this.StoryObject_Move_PlayAnim ("Role_6","R6p2", 1, 2f);
		
		this.Sleep(1f);


		// CameraFadeTo(1f, 1f) and Sleep(1f) come before any disable or teleport, so the
		// repositioning below runs while the fade value is 1f.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		// Role_3, Role_5 and Role_239 are not referred to again after these calls.
		this.DisableCharacter("Role_3");
		this.DisableCharacter("Role_5");
		this.DisableCharacter("Role_239");

		// Only Role_1 and Role_2 get this call, and it runs while the fade value is still 1f.
		this.DisableCharacterHairLight("Role_1");
		this.DisableCharacterHairLight("Role_2");

		// The remaining actors go to their "p3" points. These teleports supersede the moves
		// started before the fade.
		this.CharacterTeleport("Role_1", "R1p3");
		this.CharacterTeleport("Role_2", "R2p3");
		this.StoryObject_Teleport("Role_6", "R6p3");
		// Animations are set directly to 1 rather than through the queued macros, while the fade
		// value is still 1f.
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_2", 1);
		this.StoryObject_PlayAnim("Role_6", 1);

		// Music resumes with first argument 225, before Camera_4 is enabled and before the fade
		// value returns to 0f.
		this.Story_Music(225, 225, 2, 2, 0, 1f);
		this.CameraEnable("Camera_4");	
		this.MoveCamera("Camera_4","C4p2",20f);
		this.CameraFadeTo(0f, 2f);
		this.Sleep(1f);
		// The two one-second sleeps total two seconds, matching the 2f second argument of
		// CameraFadeTo(0f, 2f).
		this.Sleep(1f);


		//开始对话
 		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		// Role_1 and Role_2 both open with (52, 53) for Role_1's first line after the cut. Both
		// close with (54, 1) after Role_63 answers.
		this.Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",902,901,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		this.ShowSubtitleMacro(1,22142);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);

		// Role_63's first line uses the 907/913 family with speaker number 63.
		this.Character_PlayExpression_Up_Queued("Role_63",908,907,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,2f);
		this.ShowSubtitleMacro(63,22143);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);


		// The cross-fade source is Camera_4, the camera enabled after the scene change.
		this.CameraCrossFade("Camera_4","Camera_5",0.5f);
		this.CameraStartToLookAtPoint("Camera_5","C5T1");
		this.MoveCamera("Camera_5","C5p2",20f);
		// The pair (196, 197) appears only here, queued before Role_63's two lines.
		this.Character_PlayAnimation_Queued_Macro("Role_63", 196, 197);

		this.Character_PlayExpression_Up_Queued("Role_63",908,907,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,2f);
		this.ShowSubtitleMacro(63,22144);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22145);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_Look_Character("Role_1","Role_63");
		this.Character_Look_Character("Role_2","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_63");

		// From here on most cuts use CameraEnable directly. CameraCrossFade comes back only twice,
		// later in the scene.
		this.CameraEnable("Camera_6");	
		this.MoveCamera("Camera_6","C6p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_2",902,901,1f);
		this.Character_PlayExpression_Down_Queued("Role_2",905,904,2f);
		this.ShowSubtitleMacro(2,22146);	
		this.Character_PlayExpression_Down_Queued("Role_2",905,904, 2f);
		this.ShowSubtitleMacro(2,22147);	
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);

		// Role_63's head turns to 2 for one line and returns to 0 after a one-second Sleep, before
		// its second line.
		this.Character_TurnHead("Role_63", 2);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901,2f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,2f);
		this.ShowSubtitleMacro(63,22148);	
		this.Sleep(1f);
		this.Character_TurnHead("Role_63", 0);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,2f);
		this.ShowSubtitleMacro(63,22149);	
		// Expression 955 is followed by a Sleep instead of a subtitle. The same 955-then-Sleep
		// pattern recurs three more times below.
		this.Character_PlayExpression_Down_Queued("Role_63",955,904,2f);
  		this.Sleep(2f);
  		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		// The pair (91, 92) opens this Role_2 block, and its close (93, 1) comes between the two
		// lines rather than after them.
		this.Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
		this.Character_PlayExpression_Up_Queued("Role_2",902,901,1f);
		this.Character_PlayExpression_Down_Queued("Role_2",905,904,2f);
		this.ShowSubtitleMacro(2,22150);	
		this.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		this.Character_PlayExpression_Down_Queued("Role_2",905,904, 3f);
		this.ShowSubtitleMacro(2,22151);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);



		this.CameraEnable("Camera_7");
		this.CameraStartToLookAtPoint("Camera_7","C7T1");
		this.MoveCamera("Camera_7","C7p2",20f);
		// Animation 27 is queued with 1 to follow it. The two lines below run before
		// WaitCharacterAnimationStop, which names the first id, 27.
		this.Character_PlayAnimation_Queued_Macro("Role_63", 27, 1);

		this.Character_PlayExpression_Up_Queued("Role_63",908,907,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,2f);
		this.ShowSubtitleMacro(63,22152);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 2f);
		this.ShowSubtitleMacro(63,22153);	

		// The wait comes before (10, 11) is queued, so the next animation starts only after this
		// call returns.
		this.WaitCharacterAnimationStop("Role_63", 27);

		// The pair (10, 11) is used often for Role_63 and Role_2 and is usually closed later by
		// (12, 1).
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22154);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);


		this.CameraEnable("Camera_8");

		this.CameraStartToLookAtPoint("Camera_8","C8T1");
		this.MoveCamera("Camera_8","C8p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_2");
		// Animation 110 is paired with a 912 Up and a 915 Down here and in each later place it is
		// queued. Those two calls carry no subtitle, and another expression call always comes
		// before the spoken line.
		this.Character_PlayAnimation_Queued_Macro("Role_2", 110, 1);
		this.Character_PlayExpression_Up_Queued("Role_2",912,907, 3f);
		this.Character_PlayExpression_Down_Queued("Role_2",915,913, 3f);

		this.Character_PlayExpression_Down_Queued("Role_2",914,913,2f);
		this.ShowSubtitleMacro(2,22155);	
		this.Character_PlayExpression_Macro("Role_2", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 56, 1);
		this.Character_PlayExpression_Up_Queued("Role_2",908,907,0.5f);
		this.Character_PlayExpression_Down_Queued("Role_2",914,913, 3f);
		this.ShowSubtitleMacro(2,22156);	
		// Role_2 and Role_1 look at each other for Role_2's third line. Role_1 turns back to
		// Role_63 before the fourth line.
		this.Character_Look_Character("Role_2","Role_1");
		this.Character_Look_Character("Role_1","Role_2");
		this.Character_PlayExpression_Down_Queued("Role_2",914,913, 3f);
		this.ShowSubtitleMacro(2,22157);	

		this.Character_Look_Character("Role_1","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_TurnHead("Role_2", 0);
		this.Character_PlayExpression_Down_Queued("Role_2",914,913, 3f);
		this.ShowSubtitleMacro(2,22158);	
		this.Character_PlayExpression_Macro("Role_2", 907, 913);
		// Every sound effect in the scene is played with a second argument of 1.
		this.Play_SoundEffect(6518, 1);
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Sleep(1f);
		// Role_63 jumps to "R63p2" while Camera_9 is being set up. CharacterMoveAndWait then walks
		// it to "R63p3", and the calls after that one run only once it returns.
		this.CharacterTeleport("Role_63", "R63p2");
		// The rotations with 0f face Role_1 and Role_2 toward Role_63's new spot, and they are
		// repeated each time Role_63 is teleported.
		this.CharacterRotateToCharacter("Role_1","Role_63",0f);
		this.CharacterRotateToCharacter("Role_2","Role_63",0f);
		this.CameraEnable("Camera_9");
		this.CameraStartToLookAtPoint("Camera_9","C9T1");
		this.MoveCamera("Camera_9","C9p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.CharacterMoveAndWait ("Role_63","R63p3", 5, 0.5f);
		this.CharacterRotateToCharacter("Role_63","Role_1",0f);
		this.Character_Look_Character("Role_63","Role_1");
		this.Character_PlayExpression_Up_Queued("Role_63",908,907,2f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22159);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",903,901,1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,2f);
		this.ShowSubtitleMacro(1,22160);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		// Expression 954 is set while Role_63 is silent, and Sleep(2f) follows before its next
		// line.
		this.Character_PlayExpression_Down_Queued("Role_63",954,913,2f);
			
		this.Sleep(2f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22161);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Item 1509 with "1006" appears on Role_1 before its (63, 64) animation. Every
		// Character_Show_Item in the scene has a later Character_Hide_Item with the same three
		// arguments.
		this.Character_Show_Item("Role_1", 1509, "1006");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 63, 64);
		this.Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
		this.Character_PlayExpression_Down_Queued("Role_1", 905,904,3f);
		this.ShowSubtitleMacro(1,22162);	
 		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 2f);
		this.ShowSubtitleMacro(1,22163);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Role_63 switches to the 921/904 family: the Up call's second argument, 921, becomes the
		// first argument of the closing macro.
		this.Character_PlayExpression_Up_Queued("Role_63",903,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22164);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22165);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		// The pair (99, 100) is queued just before the fade. Once the fade value is 1f, Role_63 is
		// set straight to animation 3.
		this.Character_PlayAnimation_Queued_Macro("Role_63", 99, 100);			
		
		this.Sleep(1f);
		// This second scene change follows the same order as the first: fade to 1f, sleep, then
		// reset animations, hide the item and teleport while the value is 1f.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		this.CharacterPlayAnimation("Role_63", 3);
		this.CharacterPlayAnimation("Role_1", 1);
		this.CharacterPlayAnimation("Role_2", 1);
		this.Character_Hide_Item("Role_1", 1509, "1006");
		// Role_63 moves to "R63p4", and Role_1 and Role_2 are re-aimed at it right afterwards with
		// 0f.
		this.CharacterTeleport("Role_63", "R63p4");
		this.CharacterRotateToCharacter("Role_1","Role_63",0f);
		this.CharacterRotateToCharacter("Role_2","Role_63",0f);

		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.Character_PlayExpression_Macro("Role_63", 903, 904);
		this.Character_TurnHead("Role_63", 2);
		// This is the only full-screen subtitle. Its id, 22166, sits between 22165 and 22167, and
		// it is shown while the fade value is still 1f, before the music and camera change.
		this.ShowFullScreenSubtitleMacro(22166,2,2);

		// Unlike the other Story_Music calls, the first two arguments differ here: 195 and 100.
		this.Story_Music(195, 100, 2, 2, 0, 1f);
		this.CameraEnable("Camera_10");
		this.MoveCamera("Camera_10","C10p2",30f);
		this.CameraFadeTo(0f, 1f);
		this.Sleep(1f);
		// This subtitle has no expression call before it. The Down call comes after it, followed
		// by a two-second Sleep.
		this.ShowSubtitleMacro(63,22167);
		this.Character_PlayExpression_Down_Queued("Role_63",955,904, 2f);

		this.Sleep(2f);
		this.Character_PlayExpression_Up_Queued("Role_63",902,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22168);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);

		// Music changes again, to first argument 214, before Role_1 speaks.
		this.Story_Music(214, 214, 2, 2, 0, 1f);
		
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 31, 32);
		this.Character_PlayExpression_Up_Queued("Role_1",902,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		this.ShowSubtitleMacro(1,22169);	
 		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 3f);
		this.ShowSubtitleMacro(1,22170);	
		this.Character_PlayExpression_Macro("Role_1", 921, 904);

		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_63",902,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22171);	
		// Role_63's head turns to 4 with 0.4f and 4f during its speech. It is set back to 0 with
		// the same extra values after Role_1's two lines.
		this.Character_TurnHead("Role_63", 4, 0.4f, 4f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22172);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22173);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Play_SoundEffect(6542, 1);
		// Role_6 moves to "R6p4" with a fifth argument of false. Over the scene its points are
		// used in order from p2 to p6.
		this.StoryObject_Move_PlayAnim ("Role_6","R6p4", 1, 1f, false);

		

		// Role_1 uses another expression family here: Up 935 to 934, Down 938 to 937, closed by
		// (934, 937).
		this.Character_TurnHead("Role_1", 2);
		this.Character_PlayExpression_Up_Queued("Role_1",935,934,1f);
		this.Character_PlayExpression_Down_Queued("Role_1",938,937,2f);
		this.ShowSubtitleMacro(1,22174);	

		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		this.Character_PlayExpression_Down_Queued("Role_1",938,937,2f);
		this.ShowSubtitleMacro(1,22175);	
		this.Character_PlayExpression_Macro("Role_1", 934, 937);

		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_TurnHead("Role_63", 0, 0.4f, 4f);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 111, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901,3f);
		this.ShowSubtitleMacro(63,22176);	
		this.Sleep(1f);
		// This non-queued Up takes a single id, 903, set between two lines from the same speaker.
		this.Character_PlayExpression_Up("Role_63",903);
		this.Character_TurnHead("Role_63", 2, 0.4f, 4f);
		this.ShowSubtitleMacro(63,22177);	

		// Camera_11 is only moved. CameraStartToLookAtPoint is called only for cameras that have a
		// "T1" point.
		this.CameraEnable("Camera_11");
		this.MoveCamera("Camera_11","C11p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		// Role_2's first line here has no expression call before it, and the Up call comes only
		// before its second line.
		this.ShowSubtitleMacro(2,22178);	
		this.Character_PlayExpression_Up_Queued("Role_2",903,901, 2f);
		this.ShowSubtitleMacro(2,22179);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.CameraEnable("Camera_12");
		this.CameraStartToLookAtPoint("Camera_12","C12T1");
		this.MoveCamera("Camera_12","C12p2",20f);
		this.Sleep(2f);
		this.ShowSubtitleMacro(63,22180);
		this.Character_TurnHead("Role_63", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22181);	
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		// Role_63 turns to a fixed 180f, the angle it is also given by later direct rotations.
		this.CharacterRotateToAngleMacro("Role_63", 180f, 0.5f, 5);
		this.Character_Look_Character("Role_63","Role_1");
		this.Character_PlayExpression_Up_Queued("Role_63",902,901, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22182);	
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		this.Character_Look_Character("Role_2","Role_63");

		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_TurnHead("Role_1", 0);
		this.Character_Look_Character("Role_1","Role_63");
		// Here the 942/944 pair is used: Up 942 to 907 and Down 944 to 913, followed by the usual
		// 914 to 913.
		this.Character_PlayExpression_Up_Queued("Role_1",942,907, 2f);
		this.Character_PlayExpression_Down_Queued("Role_1",944,913, 1f);
		this.ShowSubtitleMacro(1,22183);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 2f);
		this.ShowSubtitleMacro(1,22184);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Play_SoundEffect(6518, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 2f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22185);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22186);
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		this.Character_PlayExpression_Up_Queued("Role_1",908,907, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 2f);
		this.ShowSubtitleMacro(1,22187);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 2f);
		this.ShowSubtitleMacro(1,22188);
		this.Character_PlayExpression_Macro("Role_1", 907, 913);

		this.CameraEnable("Camera_13");
		this.MoveCamera("Camera_13","C13p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_63",903,921,1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22189);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22190);	
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22191);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22192);
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);

		this.CameraEnable("Camera_14");
		this.CameraStartToLookAtPoint("Camera_14","C14T1");
		this.MoveCamera("Camera_14","C14p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		this.Character_PlayExpression_Up_Queued("Role_1",908,907, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 3f);
		this.ShowSubtitleMacro(1,22193);	
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 3f);
		this.ShowSubtitleMacro(1,22194);	
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22195);	
		this.Character_PlayExpression_Down_Queued("Role_63",954,913, 3f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22196);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 39, 32);
		this.Character_PlayExpression_Up_Queued("Role_1",908,907, 2f);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 2f);
		this.ShowSubtitleMacro(1,22197);	
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 40, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 56, 1);
		this.Character_Look_Character("Role_63","Role_1");
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22198);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Role_6 is turned to 10 with 0f before it moves to "R6p5".
		this.StoryObject_RotateTo_Angle("Role_6",10,0f);
		this.StoryObject_Move_PlayAnim ("Role_6","R6p5", 1, 1f, false);
		
		this.CameraEnable("Camera_15");
		// The script waits on animation 40, the first id of the (40, 1) pair queued for Role_1
		// above, before Camera_15 starts moving.
		this.WaitCharacterAnimationStop("Role_1", 40);
		this.MoveCamera("Camera_15","C15p2",20f);
		this.Character_PlayExpression_Up_Queued("Role_1",902,942, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1",944,904, 2f);
		this.ShowSubtitleMacro(1,22199);	
		this.Character_Look_Character("Role_2","Role_1");
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913, 2f);
		this.ShowSubtitleMacro(1,22200);	
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Play_SoundEffect(6521, 1);
		this.CameraEnable("Camera_16");
		this.CameraStartToLookAtPoint("Camera_16","C16T1");
		this.MoveCamera("Camera_16","C16p2",20f);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22201);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Role_63 walks back to "R63p3", the point it held before the second scene change, and is
		// then turned toward Role_1 again.
		this.CharacterMoveAndWait ("Role_63","R63p3", 5, 0.5f);
		this.CharacterRotateToCharacter("Role_63","Role_1",0f);

		this.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",912,911, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",915,904, 3f);
		// A one-second gap separates the 110-linked expressions from the expressions for the
		// spoken line.
		this.Sleep(1f);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22202);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);


		this.StoryObject_Look_Character("Role_6","Role_1");
		// A non-queued Up of 942 is followed by Down 945 to 944. The closing macro then uses the
		// Up id itself, 942, together with 944.
		this.Character_PlayExpression_Up("Role_1",942);
		this.Character_PlayExpression_Down_Queued("Role_1",945,944, 3f);
		this.ShowSubtitleMacro(1,22203);	
		this.Character_PlayExpression_Macro("Role_1", 942, 944);

		this.CameraEnable("Camera_17");
		this.CameraStartToLookAtPoint("Camera_17","C17T1");
		this.MoveCamera("Camera_17","C17p2",20f);
		this.Character_Look_Character("Role_2","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 56, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22204);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22205);	
		this.Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22206);	
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);
		// A direct rotation to 180f with 0f, matching the earlier macro rotation.
		this.CharacterRotateToAngle("Role_63",180f,0f);

		this.CameraEnable("Camera_18");
		this.MoveCamera("Camera_18","C18p2",30f);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_Look_Character("Role_2","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1",914, 913,3f);
		this.ShowSubtitleMacro(1,22207);	
		this.Character_PlayExpression_Macro("Role_1", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_1",914, 913,3f);
		this.ShowSubtitleMacro(1,22208);	
		this.Character_PlayExpression_Macro("Role_1", 907, 913);

		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Play_SoundEffect(6525, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		
		this.Character_PlayExpression_Up("Role_63",903);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22209);	
		this.Character_Look_Character("Role_2","Role_63");
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22210);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22211);	

		this.Character_PlayAnimation_Queued_Macro("Role_63", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22212);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22213);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up("Role_1",907);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913,3f);
		this.ShowSubtitleMacro(1,22214);	
		this.Character_Look_Character("Role_2","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayExpression_Down_Queued("Role_1",914,913,3f);
		this.ShowSubtitleMacro(1,22215);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		// Role_6 is teleported to "R6p6" rather than moved.
		this.StoryObject_Teleport("Role_6", "R6p6");
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.CharacterRotateToCharacter("Role_63","Role_1",0f);
		this.CameraEnable("Camera_19");
		this.CameraStartToLookAtPoint("Camera_19","C19T1");
		this.MoveCamera("Camera_19","C19p2",20f);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);
		this.Character_PlayExpression_Up("Role_63",907);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 2f);
		this.ShowSubtitleMacro(63,22216);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22217);	
		
		this.Character_Look_Character("Role_2","Role_63");
		// For Role_63 the (63, 64) animation and Sleep(2f) come before the item appears. This is
		// the reverse of Role_1's earlier order, where the item appeared first.
		this.Character_PlayAnimation_Queued_Macro("Role_63", 63, 64);
		this.Sleep(2f);
		this.Character_Show_Item("Role_63", 1509, "1006");
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22218);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);	
		this.Character_PlayExpression_Up_Queued("Role_1",902,901, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 2f);
		this.ShowSubtitleMacro(1,22219);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		// Two waiting animation macros run back to back on Role_1: (54, 1), then (99, 100).
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 54, 1);
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 99, 100);
		// The item is hidden on Role_63 before it is shown on Role_1 with the same arguments, so
		// it never appears on both at once.
		this.Character_Hide_Item("Role_63", 1509, "1006");
		this.Character_Show_Item("Role_1", 1509, "1006");
		// Role_1 plays (101, 1) after the handover, while Role_63 plays (65, 1).
		this.Character_PlayAnimation_Queued_Macro("Role_1", 101, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 65, 1);
		this.Character_PlayExpression_Up("Role_63",907);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22220);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.CharacterRotateToAngle("Role_63",180f,0f);
		// The handed-over item is hidden on Role_1 after Role_63's line.
		this.Character_Hide_Item("Role_1", 1509, "1006");
		// Camera_20 is enabled with no move or look-at. Role_1's head turns to 2 for one line and
		// returns to 0 when the next camera starts.
		this.CameraEnable("Camera_20");
		this.Character_PlayExpression_Up_Queued("Role_1",902,901,1f);
		this.Character_TurnHead("Role_1", 2);
		this.ShowSubtitleMacro(1,22221);	

		this.Character_TurnHead("Role_1", 0);
		this.CameraEnable("Camera_21");
		this.CameraStartToLookAtPoint("Camera_21","C21T1");
		this.MoveCamera("Camera_21","C21p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		this.ShowSubtitleMacro(1,22222);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_Look_Character("Role_2","Role_1");
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 2f);
		this.ShowSubtitleMacro(63,22223);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		this.ShowSubtitleMacro(1,22224);	
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,3f);
		this.ShowSubtitleMacro(1,22225);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_Look_Character("Role_2","Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
		// This is the waiting form of (54, 1) for Role_1, issued before Role_63's next line.
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1", 54, 1);
		
		this.Character_TurnHead("Role_63", 2);
		this.ShowSubtitleMacro(63,22226);	
		this.Character_TurnHead("Role_63", 0);
		this.Character_PlayExpression_Up_Queued("Role_63",902,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,2f);
		this.ShowSubtitleMacro(63,22227);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		this.ShowSubtitleMacro(1,22228);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);

		this.CameraEnable("Camera_22");
		this.CameraStartToLookAtPoint("Camera_22","C22T1");
		this.MoveCamera("Camera_22","C22p2",20f);
		this.Character_Look_Character("Role_2","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_63");
		// Role_63 uses the waiting macro for (10, 11) before its three lines.
		this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Up_Queued("Role_63",902,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,2f);
		this.ShowSubtitleMacro(63,22229);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
		this.ShowSubtitleMacro(63,22230);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,2f);
		this.ShowSubtitleMacro(63,22231);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayExpression_Up("Role_1",942);
		this.Character_PlayExpression_Down_Queued("Role_1",945,944,2f);
		this.ShowSubtitleMacro(1,22232);	
		this.Character_PlayExpression_Macro("Role_1", 942, 944);

		// The cross-fade runs from Camera_22 to Camera_23. Role_63 then walks from "R63p3" to
		// "R63p4", and the script waits for it before its six lines.
		this.CameraCrossFade("Camera_22","Camera_23",0.5f);
		this.MoveCamera("Camera_23","C23p2",30f);
		this.CharacterMoveAndWait ("Role_63","R63p4", 5, 0.5f);

		this.Character_Look_Character("Role_2","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayExpression_Up_Queued("Role_63",903,921,1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22233);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22234);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22235);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22236);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22237);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22238);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		
		this.CameraEnable("Camera_24");
		this.CameraStartToLookAtPoint("Camera_24","C24T1");
		this.MoveCamera("Camera_24","C24p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_1");
		// Role_1 uses the 918/922 family here: Up 919 to 918, Down 923 to 922, closed by (918,
		// 922).
		this.Character_PlayExpression_Up_Queued("Role_1",919,918,3f);
		this.Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		this.ShowSubtitleMacro(1,22239);	
		this.Character_PlayExpression_Down_Queued("Role_1",923,922,3f);
		this.ShowSubtitleMacro(1,22240);	
		this.Character_PlayExpression_Macro("Role_1", 918, 922);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 10, 11);
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayExpression_Up("Role_63",921);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22241);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22242);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22243);	
		this.Character_PlayExpression_Macro("Role_63", 921, 904);
		this.Character_TurnHead("Role_1", 2);
		this.Character_PlayExpression_Up_Queued("Role_1",903,901, 3f);
		this.ShowSubtitleMacro(1,22244);	
		// The cross-fade source is Camera_24, the last camera enabled.
		this.CameraCrossFade("Camera_24","Camera_25",0.5f);
		this.CameraStartToLookAtPoint("Camera_25","C25T1");
		this.MoveCamera("Camera_25","C25p2",30f);

		this.StoryObject_Look_Character("Role_6","Role_63");
		// Role_63 is turned to 180f again with the macro form.
		this.CharacterRotateToAngleMacro("Role_63", 180f, 0.5f, 5);

		this.Character_TurnHead("Role_1", 0);
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22245);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22246);	
		this.Character_PlayExpression_Macro("Role_63", 901, 904);
		this.StoryObject_Look_Character("Role_6","Role_1");

		this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		this.Character_PlayExpression_Up_Queued("Role_1",903,901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 3f);
		this.ShowSubtitleMacro(1,22247);	
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 3f);
		this.ShowSubtitleMacro(1,22248);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);

		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",912,911, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",915,904, 3f);
		this.Sleep(1f);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22249);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22250);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);

		this.CameraEnable("Camera_26");
		this.CameraStartToLookAtPoint("Camera_26","C26T1");
		this.MoveCamera("Camera_26","C26p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_1");
		// Expression 955 appears again, followed by a one-second Sleep before the spoken line.
		this.Character_PlayExpression_Down_Queued("Role_1",955,904, 1f);
		this.Sleep(1f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		this.ShowSubtitleMacro(1,22251);	
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904,2f);
		this.ShowSubtitleMacro(1,22252);	
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 3f);
		this.ShowSubtitleMacro(1,22253);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

		this.CameraEnable("Camera_27");
		this.CameraStartToLookAtPoint("Camera_27","C27T1");
		this.MoveCamera("Camera_27","C27p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayAnimation_Queued_Macro("Role_63", 110, 1);
		this.Character_PlayExpression_Up_Queued("Role_63",912,911, 0.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",915,904, 2f);
		this.Sleep(2f);
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22254);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_Look_Character("Role_2","Role_63");
		this.Character_PlayAnimation_Queued_Macro("Role_63", 63, 64);

		this.Sleep(2f);
		// After (63, 64) and Sleep(2f), item 1503 with "1006" is shown. This id differs from the
		// 1509 item used earlier.
		this.Character_Show_Item("Role_63", 1503, "1006");
		// BackWaitAnyKey sits between the item appearing and Role_63's next two lines.
		this.BackWaitAnyKey();
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,2f);
		this.ShowSubtitleMacro(63,22255);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22256);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 99, 100);			
		
		this.Sleep(1f);
		// Item 1503 is hidden, and both actors are then set directly to animation 1.
		this.Character_Hide_Item("Role_63", 1503, "1006");
		this.CharacterPlayAnimation("Role_63", 1);
		this.Character_TurnHead("Role_1", 0);
		this.CharacterPlayAnimation("Role_1", 1);
		// Role_126 exists only for this short stretch. It is enabled here, turned to 0, given the
		// same 82/83/84 ids as Role_1, and then disabled after Sleep(2f).
		this.StoryObject_Enable("Role_126");

		// Role_1 and Role_126 are both set to angle 0 with 0f, so they face the same way.
		this.CharacterRotateToAngle("Role_1",0f,0f);
		this.StoryObject_RotateTo_Angle("Role_126",0f,0f);
		this.CameraEnable("Camera_28");
		this.MoveCamera("Camera_28","C28p2",20f);
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_Look_Character("Role_2","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 82, 83);
		this.StoryObject_PlayAnimation_Queued_Macro("Role_126",82, 83);
		// The script waits on 82, the first id of the pair just queued on Role_1, before Role_1's
		// line.
		this.WaitCharacterAnimationStop("Role_1", 82);
		this.Character_PlayExpression_Up_Queued("Role_1",902,942,3f);
		this.Character_PlayExpression_Down_Queued("Role_1",945,904,3f);
		this.ShowSubtitleMacro(1,22257);
		this.Character_PlayExpression_Macro("Role_1", 942, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 84, 1);
		// Role_126 plays 84 directly, in step with Role_1's (84, 1). The two-second Sleep then
		// runs before Role_126 is disabled.
		this.StoryObject_PlayAnim("Role_126", 84);
		this.Sleep(2f);
		this.StoryObject_Disable("Role_126");

		// Role_1 turns back toward Role_63 after facing angle 0.
		this.CharacterRotateToCharacter("Role_1","Role_63",0);
		this.CameraEnable("Camera_29");
		this.MoveCamera("Camera_29","C29p2",30f);
		this.Character_Look_Character("Role_2","Role_63");
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		// One Up call opens this block, and each of the six lines that follow uses only a Down
		// call from 905 to 904.
		this.Character_PlayExpression_Up_Queued("Role_63",903,901, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22258);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22259);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22260);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22261);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22262);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22263);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);

		this.CameraEnable("Camera_30");
		this.CameraStartToLookAtPoint("Camera_30","C30T1");
		this.MoveCamera("Camera_30","C30p2",30f);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22264);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 2f);
		this.ShowSubtitleMacro(63,22265);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904, 3f);
		this.ShowSubtitleMacro(63,22266);	
		this.Character_PlayExpression_Down_Queued("Role_63",905,904,3f);
		this.ShowSubtitleMacro(63,22267);	
		this.Character_PlayExpression_Macro("Role_1", 901, 904);		
		this.Character_PlayAnimation_Queued_Macro("Role_63", 12, 1);				
			 
		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Up_Queued("Role_1",903,901, 1f);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 1f);
		this.ShowSubtitleMacro(1,22268);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);		
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);	
		
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayExpression_Up_Queued("Role_63",908,907, 1.5f);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22269);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22270);
		this.Character_PlayExpression_Macro("Role_63", 907, 913);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);

		this.StoryObject_Look_Character("Role_6","Role_1");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 2f);
		this.ShowSubtitleMacro(1,22271);
		this.Character_PlayExpression_Down_Queued("Role_1",905,904, 2f);
		this.ShowSubtitleMacro(1,22272);
		this.Character_PlayExpression_Macro("Role_1", 901, 904);
		this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);	
		this.Character_PlayAnimation_Queued_Macro("Role_2", 12, 1);
	 	
		this.StoryObject_Look_Character("Role_6","Role_63");
		this.Character_PlayExpression_Down_Queued("Role_63",955,904, 2f);
		this.Sleep(2f);
		this.Character_PlayAnimation_Queued_Macro("Role_63", 56, 1);
		this.Character_PlayExpression_Down_Queued("Role_63",914,913,3f);
		this.ShowSubtitleMacro(63,22273);	
		this.Character_PlayExpression_Down_Queued("Role_63",914,913, 3f);
		this.ShowSubtitleMacro(63,22274);	
		this.Character_PlayExpression_Macro("Role_63", 907, 913);

		// Role_6 looks at Role_2 for Role_2's two lines, then turns back to Role_63.
		this.StoryObject_Look_Character("Role_6","Role_2");
		this.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 52, 53);
		this.Character_PlayExpression_Down_Queued("Role_2",905,904, 2f);
		this.ShowSubtitleMacro(2,22275);	
		this.Character_PlayExpression_Down_Queued("Role_2",905,904, 3f);
		this.ShowSubtitleMacro(2,22276);
		this.Character_PlayExpression_Macro("Role_2", 901, 904);
		this.StoryObject_Look_Character("Role_6","Role_63");

		this.Character_PlayAnimation_Queued_Macro("Role_63", 10, 11);

	 	this.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		this.Character_PlayAnimation_Queued_Macro("Role_2", 54, 1);

		this.Sleep(1f);
		// The final exit runs Sleep, fade to 1f, then Sleep again before the handover.
		this.CameraFadeTo(1f, 1f);
		this.Sleep(1f);
		// This is the last call. It passes 9001 and "ME25004", the number after this class's own
		// name, and nothing in the method follows it.
		this.PlayStory(9001,"ME25004");
	}


}
