/// <summary>
/// Plays one cutscene as a single straight run of calls on the M_StoryBase helpers, all made inside
/// the InitStories override. It first sets the light and music and enables the actors Role_1,
/// Role_2, Role_3 and Role_56 and the story objects Role_6 and C12T1. It then cuts through fifteen
/// cameras, Camera_1 to Camera_15. In each shot actors are moved to named markers, turned to look
/// at one another and given queued expressions paired with subtitles 8301 to 8361, which appear in
/// rising order. Timing comes only from call order and from the Sleep, Wait and BackWaitAnyKey
/// steps. Role_56 is disabled after its effect sequence and no later call names it, and the scene
/// closes with a fade and BackToExplore.
/// </summary>
public class ME15009 : M_StoryBase{
	public ME15009 ():base(){}
	/// <summary>
	/// Every step is a call with string names for actors, markers and cameras, so renaming any of
	/// them means changing each call that uses that name.
	/// </summary>
	protected override void InitStories (){
			// Setup runs first: two calls share this line, the ambient light values 63,82,110 and
			// the music switched off.
			this.ChangeAmbientLight(63,82,110);			this.Story_Music_Off(1,0F);
			// Hair light is turned off for the four actors enabled below; Role_6 is not in this
			// list.
			this.DisableCharacterHairLight("Role_1");
			this.DisableCharacterHairLight("Role_2");
			this.DisableCharacterHairLight("Role_3");
			this.DisableCharacterHairLight("Role_56");
			// CameraFadeTo(1F,0F) is paired with CameraFadeTo(0F,1F) once Camera_1 starts moving,
			// so the enabling and posing in between all come before that reverse fade; the same
			// pairing recurs around the Role_56 effect (1F,4F then 0F,1F), and the scene ends on
			// (1F,1F).
			this.CameraFadeTo(1F,0F);
			this.CameraEnable("Camera_1");
			
			// Role_6 and C12T1 go through StoryObject_Enable rather than EnableCharacter, and
			// every later call on Role_6 in this scene uses a StoryObject_ helper.
			this.EnableCharacter("Role_1");
			this.EnableCharacter("Role_2");
			this.EnableCharacter("Role_3");
			this.StoryObject_Enable("Role_6");
			this.StoryObject_Enable("C12T1");
			this.EnableCharacter("Role_56");
			// All five start on animation 1, the same id that many queued animation macros below
			// take as their second value.
			this.CharacterPlayAnimation("Role_1",1);
			this.CharacterPlayAnimation("Role_2",1);
			this.CharacterPlayAnimation("Role_3",1);
			this.StoryObject_PlayAnim("Role_6",1);
			this.CharacterPlayAnimation("Role_56",1);
			
			// All four actors start on the expression pair 901,904.
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayExpression_Macro("Role_2",901,904);
			this.Character_PlayExpression_Macro("Role_3",901,904);
			this.Character_PlayExpression_Macro("Role_56",901,904);
			
			// Role_1 and Role_2 are turned with a 0F third argument and set to look at each other,
			// and Role_3 and Role_56 are paired the same way, while Role_6 watches Role_2.
			this.CharacterRotateToCharacter("Role_1","Role_2",0F);
			this.CharacterRotateToCharacter("Role_2","Role_1",0F);
			this.Character_Look_Character("Role_1","Role_2");
			this.Character_Look_Character("Role_2","Role_1");
			
			this.Character_Look_Character("Role_3","Role_56");
			this.Character_Look_Character("Role_56","Role_3");
			this.StoryObject_Look_Character("Role_6","Role_2");
			
			
			// Each camera N is moved to a marker named CNp2; the last argument varies by shot (10,
			// 15, 20 or 25) and is passed through as given.
			this.MoveCamera("Camera_1","C1p2",10);
			this.CameraFadeTo(0F,1F);
			this.Sleep(1F);
			// Most spoken lines follow this form: a Down_Queued expression, then ShowSubtitleMacro
			// whose first argument is a Role_ number (2 here, for Role_2), and afterwards a Macro
			// call whose second value matches the second value of the Down_Queued pair, as 905,904
			// is closed by 901,904.
			this.Character_PlayExpression_Down_Queued("Role_2",905,904,3);this.ShowSubtitleMacro(2,8301);
			this.Character_PlayExpression_Macro("Role_2",901,904);
			// The trio Up_Queued(902,901,1), Down_Queued(954,904,1) and Sleep(1F) recurs many
			// times in the scene on the actor who speaks or reacts next; keep the three together
			// when moving one.
			this.Character_PlayExpression_Up_Queued("Role_1",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_1",954,904,1);
			this.Sleep(1F);
			
			
			// This is the scene's only Story_Music call, and it follows the Story_Music_Off from
			// setup.
			this.Story_Music(21,21,2,2,0F,1F);
			// Heads of Role_6, Role_1 and Role_2 are turned before the three are teleported to
			// their p2 markers and given new animations.
			this.StoryObject_TurnHead("Role_6",0);
			this.Character_TurnHead("Role_1");
			this.Character_TurnHead("Role_2");
			this.CharacterTeleport("Role_1","R1p2");
			this.CharacterTeleport("Role_2","R2p2");
			
			this.StoryObject_Teleport("Role_6","R6p2");

			this.CharacterPlayAnimation("Role_1",14);
			this.CharacterPlayAnimation("Role_2",11);
			// Camera_2 takes over, and Role_3 and Role_56 keep the gaze they were given during
			// setup.
			this.CameraEnable("Camera_2");
			this.MoveCamera("Camera_2","C2p2",10);
			
			this.Character_PlayExpression_Down_Queued("Role_3",905,904,3);this.ShowSubtitleMacro(3,8302);
			this.Character_PlayExpression_Macro("Role_3",901,904);
			this.Character_PlayExpression_Up_Queued("Role_56",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_56",954,904,1);

			this.Sleep(1F);
			
			// Role_56 speaks three lines, 8303 to 8305, with a head turn and an Up(919) reaction
			// on Role_3 between them.
			this.Character_PlayAnimation_Queued_Macro("Role_56",56,1);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8303);
			this.Character_TurnHead("Role_56",2,0.4F,4F);				
			this.Character_PlayExpression_Up("Role_3",919);			
			this.Character_PlayExpression_Down_Queued("Role_56",923,922,3);this.ShowSubtitleMacro(56,8304);
			this.Character_PlayExpression_Down_Queued("Role_56",923,922,3);this.ShowSubtitleMacro(56,8305);
			this.Character_PlayExpression_Macro("Role_56",918,922);
			this.Character_PlayExpression_Up_Queued("Role_3",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_3",954,904,1);
			this.Sleep(1F);
			
			// A queued (52,53) on an actor is, in every case here, closed later by (54,1) on the
			// same actor before that actor's next (52,53); keep each pair intact.
			this.Character_PlayAnimation_Queued_Macro("Role_3",52,53);
			this.Character_PlayExpression_Down_Queued("Role_3",905,904,3);this.ShowSubtitleMacro(3,8306);
			this.Character_PlayExpression_Macro("Role_3",901,904);
			this.Character_PlayAnimation_Queued_Macro("Role_3",54,1);

			// Role_56 moves to R56p2 as Camera_3 cuts in, and its look at Role_3 is set again
			// after the pause.
			this.CharacterTeleport("Role_56","R56p2");
			this.CameraEnable("Camera_3");
			this.MoveCamera("Camera_3","C3p2",10);
			this.Character_PlayExpression_Down_Queued("Role_56",954,904,1);
			this.Sleep(1F);
			this.Character_PlayExpression_Up_Queued("Role_56",902,901,1);
			this.Character_Look_Character("Role_56","Role_3");
			// Three back-to-back lines, 8307 to 8309, each queue the same 905,904 pair before its
			// subtitle.
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8307);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8308);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8309);
			this.Character_PlayExpression_Macro("Role_56",901,904);
			
			this.Character_PlayAnimation_Queued_Macro("Role_3",13,14);
			this.CameraEnable("Camera_4");
			// CameraStartToLookAtPoint comes before MoveCamera, and Camera_5, 7, 10, 11 and 15
			// follow the same order with their own CNT1 targets.
			this.CameraStartToLookAtPoint("Camera_4","C4T1");
			this.MoveCamera("Camera_4","C4p2",10);
			this.Character_PlayExpression_Up_Queued("Role_3",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_3",954,904,1);
			this.Sleep(1F);
			// This TurnHead form takes a mode value and two numbers (2, 0.2F, 4F), where elsewhere
			// it is called with the name alone.
			this.Character_TurnHead("Role_3",2,0.2F,4F);			
			// Role_3's lines here use the 914,913 pair, closed by Macro(901,913).
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8310);
			this.Character_PlayExpression_Up_Queued("Role_3",903,901,3);			
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8311);
			this.Character_PlayExpression_Macro("Role_3",901,913);			
			
			
			this.Character_Look_Character("Role_3","Role_56");
			this.Character_PlayAnimation_Queued_Macro("Role_3",15,1);
			this.CameraEnable("Camera_5");
			this.CameraStartToLookAtPoint("Camera_5","C5T1");
			// Camera_5 moves with 20, against 10 for the shots before it.
			this.MoveCamera("Camera_5","C5p2",20);
			this.Character_PlayExpression_Up_Queued("Role_56",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_56",954,904,1);
			this.Sleep(1F);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8312);
			this.Character_PlayAnimation_Queued_Macro("Role_56",52,53);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8313);
			this.Character_PlayExpression_Macro("Role_56",901,904);
			
			this.Character_PlayExpression_Up_Queued("Role_3",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_3",954,904,1);
			this.Sleep(1F);
			this.Character_PlayAnimation_Queued_Macro("Role_56",54,1);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8314);			
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8315);
			this.Character_PlayExpression_Macro("Role_56",901,904);
			
			this.Character_PlayAnimation_Queued_Macro("Role_3",52,53);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8316);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8317);
			this.Character_PlayExpression_Macro("Role_3",901,913);
			this.Character_PlayAnimation_Queued_Macro("Role_3",54,1);
			
			this.Character_PlayExpression_Up_Queued("Role_56",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_56",954,904,1);
			this.Sleep(1F);

			// Role_3 and Role_56 have their heads turned before Camera_6 moves to Role_1 and
			// Role_2; Role_1 turns to 120F with the same 0F third argument used in setup.
			this.Character_TurnHead("Role_3");
			this.Character_TurnHead("Role_56");
			this.CharacterRotateToAngle("Role_1",120F,0F);
			this.Character_Look_Character("Role_1","Role_3");
			this.Character_Look_Character("Role_2","Role_3");
			this.Character_PlayExpression_Macro("Role_1",918,922);
			this.Character_PlayExpression_Macro("Role_2",918,922);
			
			this.CameraEnable("Camera_6");
			this.MoveCamera("Camera_6","C6p2",20);
			// Four subtitles for speaker 1, 8318 to 8321, run back to back with no expression call
			// between them.
			this.ShowSubtitleMacro(1,8318);
			this.ShowSubtitleMacro(1,8319);
			this.ShowSubtitleMacro(1,8320);
			this.ShowSubtitleMacro(1,8321);
			 
			this.Character_Look_Character("Role_2","Role_1");
			this.StoryObject_Look_Character("Role_6","Role_2");
			
			// Here the Down_Queued call and the subtitle sit on separate lines but keep the same
			// order.
			this.Character_PlayExpression_Down_Queued("Role_2",923,922,3);
			this.ShowSubtitleMacro(2,8322);
			this.Character_PlayExpression_Macro("Role_2",918,922);
			
			this.Character_Look_Character("Role_1","Role_2");
			this.Character_PlayAnimation_Queued_Macro("Role_1",15,1);
			this.Character_PlayAnimation_Queued_Macro("Role_2",12,1);
			this.Character_PlayExpression_Down_Queued("Role_2",923,922,3);
			this.ShowSubtitleMacro(2,8323);
			this.Character_PlayExpression_Macro("Role_2",918,922);
			

			this.StoryObject_Look_Character("Role_6","Role_1");
			this.Character_PlayExpression_Up_Queued("Role_1",903,901,1);
			this.Character_PlayExpression_Down_Queued("Role_1",905,904,3);
			this.ShowSubtitleMacro(1,8324);
			// Role_1's queued (73,74) is closed by (75,1) only after the cut to Camera_7.
			this.Character_PlayAnimation_Queued_Macro("Role_1",73,74);			
			this.Character_PlayExpression_Down_Queued("Role_1",933,932,3);
			this.ShowSubtitleMacro(1,8325);
			// Two Macro calls in a row: 901,932 closes the 933,932 line, then 901,904 sets Role_1
			// back to the pair used at the start.
			this.Character_PlayExpression_Macro("Role_1",901,932);
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayExpression_Macro("Role_2",901,904);
			
			// Second staging: all five actors jump to new markers (Role_3 to R3p2, the others to
			// p3), and gaze moves to Role_56 or Role_1 before any camera change.
			this.CharacterTeleport("Role_1","R1p3");
			this.CharacterTeleport("Role_2","R2p3");
			this.CharacterTeleport("Role_3","R3p2");
			this.CharacterTeleport("Role_56","R56p3");
			
			this.StoryObject_Teleport("Role_6","R6p3");
			this.Character_Look_Character("Role_1","Role_56");
			this.Character_Look_Character("Role_2","Role_56");
			this.Character_Look_Character("Role_3","Role_1");
			this.Character_Look_Character("Role_56","Role_1");
			this.StoryObject_Look_Character("Role_6","Role_56");
			
			// Both moves start without a wait and run while Camera_7 is set up; each
			// WaitCharacterMove below names the same marker as its move and comes before the
			// rotation for that actor.
			this.CharacterMove("Role_3","R3p3",5,0.5F);		
			this.CharacterMove("Role_56","R56p4",5,0.5F);			
			
			this.CameraEnable("Camera_7");
			this.CameraStartToLookAtPoint("Camera_7","C7T1");
			this.MoveCamera("Camera_7","C7p2",10);
			
			this.Character_PlayAnimation_Queued_Macro("Role_1",75,1);
			
			// Role_56 is waited on first and then turned to 310F; Role_3 follows and is turned to
			// 315F.
			this.WaitCharacterMove("Role_56","R56p4");
			this.CharacterRotateToAngle("Role_56",310F);
			this.CharacterPlayAnimation("Role_56",1);
			
			this.WaitCharacterMove("Role_3","R3p3");
			this.CharacterRotateToAngle("Role_3",315F);
			this.CharacterPlayAnimation("Role_3",3);
			
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8326);
			this.Character_PlayAnimation_Queued_Macro("Role_56",52,53);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8327);
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayAnimation_Queued_Macro("Role_56",54,1);
			
			this.Character_Look_Character("Role_3","Role_56");
			this.Character_Look_Character("Role_56","Role_2");
			
			this.Character_PlayAnimation_Queued_Macro("Role_56",52,53);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8328);
			this.Character_PlayExpression_Macro("Role_1",901,904);			
			this.Character_PlayAnimation_Queued_Macro("Role_56",54,1);
			// Subtitle 8329 for speaker 2 has no Down_Queued call of its own; Role_2's Up/Down
			// pair and the sleep follow it.
			this.ShowSubtitleMacro(2,8329);
			this.Character_PlayExpression_Up_Queued("Role_2",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_2",954,904,1);
			this.Sleep(1F);
			// Role_56 turns from 310F to 305F, a 5F change, before Camera_8.
			this.CharacterRotateToAngle("Role_56",305F);
			
			this.CameraEnable("Camera_8");
			this.MoveCamera("Camera_8","C8p2",10);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8330);
			// A single non-queued Down(922) sits between the two lines, and the closing
			// Macro(922,904) keeps 922 as its first value.
			this.Character_PlayExpression_Down("Role_56",922);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8331);
			this.Character_PlayExpression_Macro("Role_56",922,904);
			this.BackWaitAnyKey();
			this.Character_TurnHead("Role_56");
			this.Character_Look_Character("Role_3","Role_1");
			
			this.CameraEnable("Camera_9");
			this.MoveCamera("Camera_9","C9p2",10);			
			this.Character_PlayAnimation_Queued_Macro("Role_56",54,1);
			this.Character_PlayExpression_Down_Queued("Role_56",905,904,3);this.ShowSubtitleMacro(56,8332);
			this.Character_PlayExpression_Macro("Role_1",901,904);			
			
			// Effect sequence: sound 5103, fade (1F,4F), effect 1606 on Role_56, its animation 659
			// clamped and waited on, effect 1605, sound 5104, then disable, with a 1F sleep
			// between steps.
			this.Play_SoundEffect(5103,1);	
			this.CameraFadeTo(1F,4F);	
			this.CreateEffect_Character("Role_56",1606);
			this.Sleep(1F);
			this.CharacterPlayAnimationClampForever("Role_56",659);
			// The wait names the same id, 659, as the clamped animation just started.
			this.WaitCharacterAnimationStop("Role_56",659);
			this.Sleep(1F);
			this.CreateEffect_Character("Role_56",1605);
			this.Play_SoundEffect(5104,1);	
			this.Sleep(1F);
			// No call after this names Role_56.
			this.DisableCharacter("Role_56");

			// Third staging at the p4 markers is done before the CameraFadeTo(0F,1F) that follows
			// Camera_10's start.
			this.CharacterTeleport("Role_1","R1p4");
			this.CharacterTeleport("Role_2","R2p4");
			this.CharacterTeleport("Role_3","R3p4");
			this.StoryObject_Teleport("Role_6","R6p4");
			
			this.CharacterPlayAnimation("Role_1",1);
			this.CharacterPlayAnimation("Role_2",14);
			this.CharacterPlayAnimation("Role_3",3);
			this.Character_PlayExpression_Macro("Role_1",918,922);
			this.Character_PlayExpression_Macro("Role_2",918,922);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.Character_TurnHead("Role_1",1);
			this.Character_TurnHead("Role_2",1);
			this.Character_TurnHead("Role_3",1,0.3F,4F);
			this.StoryObject_TurnHead("Role_6",1,0.4F,4F);
			
			this.CameraEnable("Camera_10");
			this.CameraStartToLookAtPoint("Camera_10","C10T1");
			this.MoveCamera("Camera_10","C10p2",15);
			this.CameraFadeTo(0F,1F);
			// Two sleeps, 1F then 2F, give a combined 3F pause before Role_1 speaks 8333.
			this.Sleep(1F);
			this.Sleep(2F);
			this.Character_PlayExpression_Down_Queued("Role_1",923,922,3);this.ShowSubtitleMacro(1,8333);
			this.Character_PlayExpression_Macro("Role_1",918,922);
			this.Character_Look_Character("Role_3","Role_1");
			this.StoryObject_Look_Character("Role_6","Role_3");
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8334);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			
			
			
			this.Character_Look_Character("Role_1","Role_3");
			this.Character_Look_Character("Role_2","Role_3");
			// This Up_Queued ends in 4, where most others end in 1 or 3; its
			// Down_Queued(946,944,3) follows directly.
			this.Character_PlayExpression_Up_Queued("Role_1",942,918,4);
			this.Character_PlayExpression_Down_Queued("Role_1",946,944,3);
			this.Character_PlayAnimation_Queued_Macro("Role_1",9,1);
			this.ShowSubtitleMacro(1,8335);
			this.Character_PlayAnimation_Queued_Macro("Role_2",15,1);
			this.Character_PlayExpression_Down_Queued("Role_1",945,922,3);this.ShowSubtitleMacro(1,8336);
			this.Character_PlayExpression_Macro("Role_1",918,922);
			
			// Role_6 uses sub-markers R6p4-1, R6p4-2 and R6p5-1 between its main p4 and p5
			// positions.
			this.StoryObject_Teleport("Role_6","R6p4-1");
			this.CharacterTeleport("Role_2","R2p5");
			this.CharacterRotateToAngle("Role_1",220F);
			this.CameraEnable("Camera_11");
			this.CameraStartToLookAtPoint("Camera_11","C11T1");
			this.MoveCamera("Camera_11","C11p2",25);
			
			// Role_3 turns to 60F with the macro form (0.5F, 5) and is then set back to animation
			// 3.
			this.CharacterRotateToAngleMacro("Role_3",60F,0.5F,5);
			this.CharacterPlayAnimation("Role_3",3);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8337);			
			this.Character_TurnHead("Role_3",2,0.2F,4F);			
			this.Character_PlayAnimation_Queued_Macro("Role_3",13,14);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8338);
			this.Character_PlayExpression_Macro("Role_3",908,913);
			
			this.StoryObject_Look_Character("Role_6","Role_1");
			this.BackWaitAnyKey();
			this.Character_PlayAnimation_Queued_Macro("Role_1",102,1);
			this.Character_PlayExpression_Up("Role_1",924);
			this.Character_PlayExpression_Down_Queued("Role_1",923,922,3);this.ShowSubtitleMacro(1,8339);
			this.Character_PlayExpression_Down_Queued("Role_1",926,925,3);this.ShowSubtitleMacro(1,8340);
			this.Character_PlayExpression_Macro("Role_1",918,925);
			this.StoryObject_Look_Character("Role_6","Role_3");
			this.Character_Look_Character("Role_3","Role_1");
			
			this.Character_PlayExpression_Up("Role_3",907);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8341);			
			this.Character_PlayAnimation_Queued_Macro("Role_3",15,2);			
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8342);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.StoryObject_Look_Character("Role_6","Role_1");
			
			// Sound 6539 is played together with Role_6's queued animation 3004 and Role_1's 113.
			this.Play_SoundEffect(6539,1);
			this.StoryObject_PlayAnimation_Queued_Macro("Role_6",3004,1);
			this.Character_PlayAnimation_Queued_Macro("Role_1",113,1);
			this.Character_PlayExpression_Up_Queued("Role_1",942,918,4);
			this.Character_PlayExpression_Down_Queued("Role_1",945,922,3);this.ShowSubtitleMacro(1,8343);
			this.Character_PlayAnimation_Queued_Macro("Role_1",103,1);
			this.Character_PlayExpression_Down_Queued("Role_1",926,925,3);this.ShowSubtitleMacro(1,8344);
			this.Character_PlayExpression_Macro("Role_1",918,925);
			this.StoryObject_Look_Character("Role_6","Role_3");
			this.Character_PlayExpression_Up("Role_3",908);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8345);
			this.Character_PlayExpression_Macro("Role_3",908,913);
			
			this.StoryObject_Teleport("Role_6","R6p4-2");
			this.Character_TurnHead("Role_3");
			// Role_1 turns from 220F to 205F, a 15F change, before Camera_12.
			this.CharacterRotateToAngle("Role_1",205F);
			
			this.CameraEnable("Camera_12");
			this.MoveCamera("Camera_12","C12p2",20);
			this.CharacterPlayAnimation("Role_3",3);
			// Role_3 turns to 185F with a 1F third argument, followed by a 1F sleep before its
			// line.
			this.CharacterRotateToAngle("Role_3",185F,1F);
			
			this.Sleep(1F);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8346);
			this.Character_PlayExpression_Macro("Role_3",908,913);
			this.StoryObject_Look_Character("Role_6","Role_1");
			
			this.StoryObject_Teleport("C12T1","C12T1p2");
			this.Character_PlayExpression_Down_Queued("Role_1",926,925,3);this.ShowSubtitleMacro(1,8347);
			this.Character_PlayExpression_Macro("Role_1",918,925);
			this.StoryObject_Teleport("C12T1","C12T1p1");
			this.Character_TurnHead("Role_3",3,0.4F,4);
			this.Character_PlayExpression_Up("Role_3",907);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8348);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.Character_PlayExpression_Down_Queued("Role_1",926,925,3);this.ShowSubtitleMacro(1,8349);
			this.Character_PlayExpression_Macro("Role_1",918,925);
			
			this.Character_PlayExpression_Up_Queued("Role_3",908,907,3);
			this.ShowSubtitleMacro(3,8350);
			this.Character_TurnHead("Role_3",2,0.3F,2F);
			this.ShowSubtitleMacro(3,8351);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.Character_PlayAnimation_Queued_Macro("Role_3",13,14);
			this.StoryObject_RotateTo_Angle("Role_6",120F);
			this.StoryObject_TurnHead("Role_6");
			
			
			this.Character_PlayExpression_Macro("Role_1",918,922);
			this.Character_PlayExpression_Macro("Role_2",901,904);
			this.Character_Look_Character("Role_2","Role_1");
			this.Character_TurnHead("Role_1");
			this.CharacterRotateToAngle("Role_2",250F);
			
			this.CameraEnable("Camera_13");
			// Camera_13 is the only camera that rotates around a reference point (C13T1, -50F,
			// -1F) instead of calling MoveCamera.
			this.CameraRotateAroundReferencePoint("Camera_13","C13T1",-50F,-1F);

			// Role_6's move starts first with no wait, so it runs alongside Role_1's
			// CharacterMoveAndWait, and the script goes on after Role_1's call returns.
			this.StoryObject_Move_PlayAnim("Role_6","R6p5",1,2F);
			this.CharacterMoveAndWait("Role_1","R1p5",5,0.5F);
			this.CharacterRotateToAngle("Role_1",145F);
			this.Character_Look_Character("Role_1","Role_2");
			this.StoryObject_Look_Character("Role_6","Role_2");
			
			this.Character_PlayAnimation_Queued_Macro("Role_2",110,1);
			// This line queues 915,904, while Role_2's next two lines use 923,922 and close with
			// Macro(901,922).
			this.Character_PlayExpression_Down_Queued("Role_2",915,904,3);this.ShowSubtitleMacro(2,8352);
			this.Character_Look_Character("Role_2","Role_3");
			
			this.Character_PlayAnimation_Queued_Macro("Role_2",56,1);
			this.Character_PlayExpression_Down_Queued("Role_2",923,922,3);this.ShowSubtitleMacro(2,8353);
			this.Character_Look_Character("Role_2","Role_1");
			this.Character_PlayExpression_Down_Queued("Role_2",923,922,3);this.ShowSubtitleMacro(2,8354);
			this.Character_PlayExpression_Macro("Role_2",901,922);
			
			this.StoryObject_Look_Character("Role_6","Role_1");
			
			this.CameraEnable("Camera_14");
			this.MoveCamera("Camera_14","C14p2",10);
			this.Character_PlayAnimation_Queued_Macro("Role_1",70,71);
			this.Character_PlayExpression_Down_Queued("Role_1",923,922,3);this.ShowSubtitleMacro(1,8355);
			this.Character_PlayAnimation_Queued_Macro("Role_1",72,1);
			this.Character_PlayExpression_Up_Queued("Role_1",902,901,1);
			this.Character_PlayExpression_Down_Queued("Role_1",933,932,3);this.ShowSubtitleMacro(1,8356);
			this.Character_PlayExpression_Macro("Role_1",901,932);
			
			
			this.Character_TurnHead("Role_3");	
			// This RotateToCharacter omits the 0F third argument used during setup.
			this.CharacterRotateToCharacter("Role_2","Role_3");
			this.CharacterRotateToAngle("Role_1",190F);
			this.StoryObject_Teleport("Role_6","R6p5-1");
			
			this.CameraEnable("Camera_15");
			this.CameraStartToLookAtPoint("Camera_15","C15T1");
			this.MoveCamera("Camera_15","C15p2",25);
			
			this.StoryObject_Look_Character("Role_6","Role_3");
			this.Character_Look_Character("Role_1","Role_3");
			this.Character_Look_Character("Role_2","Role_3");
			// Role_3 moves to R3p5 and the script waits on that move before turning it to 15F and
			// aiming its look at Role_1.
			this.CharacterMoveAndWait("Role_3","R3p5",5,0.5F);	
			this.CharacterRotateToAngle("Role_3",15F);
			this.Character_Look_Character("Role_3","Role_1");
			this.BackWaitAnyKey();
			
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8357);
			this.Character_PlayAnimation_Queued_Macro("Role_3",52,53);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8358);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.Character_PlayAnimation_Queued_Macro("Role_3",54,1);
			this.Character_PlayExpression_Macro("Role_1",901,904);
			this.Character_PlayExpression_Macro("Role_2",901,904);
			this.Character_TurnHead("Role_3");
			
			// Item hand-off: Role_3 shows item 1503,"1006"; after Role_1's animation 99/100 macro,
			// the same values are shown on Role_1 and then hidden on Role_3, so all three calls
			// must name the same id and string.
			this.Character_Show_Item("Role_3",1503,"1006");
			this.Character_PlayAnimation_Queued_Macro("Role_3",63,64);
			this.Character_PlayExpression_Down_Queued("Role_3",914,913,3);this.ShowSubtitleMacro(3,8359);
			this.Character_PlayExpression_Macro("Role_3",907,913);
			this.Character_Look_Character("Role_3","Role_1");
			
			// This wait-style macro runs 99 then 100 on Role_1 before the item moves across.
			this.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_1",99,100);
			this.Character_Show_Item("Role_1",1503,"1006");
			this.Character_Hide_Item("Role_3",1503,"1006");
			this.Character_PlayAnimation_Queued_Macro("Role_3",65,3);
			this.Character_PlayAnimation_Queued_Macro("Role_1",101,1);
			
			this.Character_PlayExpression_Down_Queued("Role_1",914,913,3);this.ShowSubtitleMacro(1,8360);
			this.Character_PlayExpression_Macro("Role_1",901,913);
			// The last subtitle, 8361 for speaker 2, has no expression call.
			this.ShowSubtitleMacro(2,8361);
			// Fade (1F,1F) and a 1F sleep come right before BackToExplore, the final call.
			this.CameraFadeTo(1F,1F);
			this.Sleep(1F);
			this.BackToExplore();
	}
}
